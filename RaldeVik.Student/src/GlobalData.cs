/*
 * Keeps one shared, bindable copy of the logged-in student's display state and message list. Init
 * copies the name and head image from RaldeVikApp.LoginInfo and empties the list.
 * RaiseNotifyMessageComming then puts each incoming school notification at the top of the list and
 * counts it. Each setter raises PropertyChanged even when the value has not changed, and
 * MessageItem raises it only for IsUnread.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Newtonsoft.Json;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;

namespace RaldeVik.Student
{
    /// <summary>
    /// The logged-in student's state that the pages show: name, head image, the school's
    /// messages and how many are unread.
    /// </summary>
    public class GlobalData : INotifyPropertyChanged
    {
        /// <summary>
        /// A single instance made when the type loads. Pages bind to it, and Init resets its
        /// contents rather than replacing it, so bindings made before a login stay attached.
        /// </summary>
        public static GlobalData Current { get; } = new GlobalData();

        public event PropertyChangedEventHandler PropertyChanged;

        string _currentUserName;
        public string CurrentUserName
        {
            get => _currentUserName;
            set
            {
                _currentUserName = value;
                RaisePropertyChanged(nameof(CurrentUserName));
            }
        }

        string _currentHeadImage = "grxx_tx.png";
        public string CurrentHeadImage
        {
            get => _currentHeadImage;
            set
            {
                _currentHeadImage = value;
                RaisePropertyChanged(nameof(CurrentHeadImage));
            }
        }

        int _newMessageCount;
        public int NewMessageCount
        {
            get => _newMessageCount;
            set
            {
                _newMessageCount = value;
                RaisePropertyChanged(nameof(NewMessageCount));
            }
        }

        public ObservableCollection<MessageItem> MessageList { get; } = new ObservableCollection<MessageItem>();

        /// <summary>
        /// Takes the logged-in student from RaldeVikApp.LoginInfo; the last student's messages go.
        /// </summary>
        public static void Init()
        {
            var info = RaldeVikApp.LoginInfo;
            Current.CurrentUserName = info.Name;
            // Falls back to the bundled default image when the login carries a null or empty head
            // image, the same value the field starts with.
            Current.CurrentHeadImage = string.IsNullOrEmpty(info.HeadImage) ? "grxx_tx.png" : info.HeadImage;
            Current.MessageList.Clear();
            Current.NewMessageCount = 0;
        }

        /// <summary>
        /// A message from the school: first in the list, unread.
        /// </summary>
        public void RaiseNotifyMessageComming(MessageAttach attach)
        {
            // Index 0 puts the newest message first. A missing Id gets a fresh 32-hex-digit GUID,
            // since format "N" has no hyphens. Without Content, the details just repeat Msg.
            // Otherwise Content's string form is parsed as JSON, which throws if it isn't valid
            // JSON for CommonMessageContentDetails.
            MessageList.Insert(0, new MessageItem
            {
                SessionId = attach.Id ?? Guid.NewGuid().ToString("N"),
                FromName = attach.Title,
                Outline = attach.Msg,
                Details = attach.Content == null ? new CommonMessageContentDetails { DisplayContent = attach.Msg } : JsonConvert.DeserializeObject<CommonMessageContentDetails>(attach.Content.ToString()),
            });
            // Counts each arrival. Setting MessageItem.IsUnread does not touch this count.
            NewMessageCount++;
        }

        void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// A message of the main page's list.
    /// </summary>
    public class MessageItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Each new item starts unread.
        /// </summary>
        bool _isUnread = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string SessionId { get; set; }
        public string Avatar { get; set; } = "avatar_default.png";
        public string FromName { get; set; }
        public string Outline { get; set; }
        public CommonMessageContentDetails Details { get; set; }

        public bool IsUnread
        {
            get => _isUnread;
            set
            {
                _isUnread = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsUnread)));
            }
        }
    }
}
