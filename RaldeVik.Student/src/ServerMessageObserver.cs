/*
 * Reacts to server system notifications for the student app. Account and class changes refresh the
 * login info, common messages are raised as a global event, and all other notifications are
 * ignored.
 */
using System;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
namespace RaldeVik.Student
{
    public class ServerMessageObserver : IMessageObserver
    {
        public void OnMessageReceived(Message message)
        {

        }
        /// <summary>
        /// Initialised to All, though ordinary messages reaching OnMessageReceived are not handled.
        /// </summary>
        public MessageType MessageType
        {
            get;
            set;
        } = MessageType.All;

        public void OnSysNotificationReceived(MessageAttach attach)
        {
            // Only notifications whose Type is Server are handled; subtypes not listed in the
            // switch match no case and do nothing.
            if (attach.Type == ImMessageType.Server)
            {
                switch (attach.SubType)
                {
                    // Stopping or activating the account and a class upgrade can change the login
                    // state, so the login info is refreshed.
                    case ImMessageSubType.AccountStop:
                    case ImMessageSubType.AccountActive:
                    case ImMessageSubType.ClassUpgrade:
                        LoginInfo.Update();
                        break;
                    case ImMessageSubType.CommonMessage:
                        GlobalData.Current.RaiseNotifyMessageComming(attach);
                        break;
                    // These subtypes are matched but take no action, the same as any unlisted
                    // subtype.
                    case ImMessageSubType.StudentReport:
                    case ImMessageSubType.ClassAdmin://班级管理员
                    case ImMessageSubType.ClassAllowJoin://班级允许任何人加入
                    case ImMessageSubType.ClassAdminResult://班级管理员回复
                    case ImMessageSubType.PurchaseResult://购买结果
                        break;
                }
            }
        }
    }

}
