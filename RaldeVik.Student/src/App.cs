using System;
using FreshMvvm;
using RaldeVik.Shared;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    public class App : RaldeVikApp
    {
        /// <summary>
        /// True when the app comes back to the front, false when it goes to the background.
        /// </summary>
        public event Action<bool> StateChanged;

        public App()
        {
            FreshPageModelResolver.PageModelMapper = new PageModelMapper();
            DependencyService.Get<IMessagingManager>().MessageObserver = new ServerMessageObserver();
            LoginInfo.Updated += () => Device.BeginInvokeOnMainThread(() =>
            {
                // A course of the class may have changed: the main page checks its activation.
                if (Current == this && MainPage is NavigationPage navigation && navigation.RootPage.BindingContext is AbacusScanPageViewModel main)
                {
                    main.CheckActived();
                }
            });
            LoadLoginPage();
        }

        /// <summary>
        /// Resolves a page model's page with CoreMethods that can show popup pages.
        /// </summary>
        static Page ResolvePage<T>(object data) where T : FreshBasePageModel
        {
            var page = FreshPageModelResolver.ResolvePageModel<T>(data);
            var pageModel = page.GetModel();
            pageModel.CoreMethods = new PopupablePageModelCoreMethods(page, pageModel);
            return page;
        }

        public void LoadLoginPage()
        {
            MainPage = new FreshNavigationContainer(ResolvePage<LoginViewModel>(null));
        }

        /// <summary>
        /// After a login: the main page.
        /// </summary>
        public void LoadAbacusPage()
        {
            MainPage = new FreshNavigationContainer(ResolvePage<AbacusScanPageViewModel>(null));
        }

        public override void Relogin(string message, bool kickedOut)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!kickedOut)
                {
                    DependencyService.Get<IMessagingManager>().Logout();
                }
                if (!(MainPage is NavigationPage navigation && navigation.RootPage is LoginPage))
                {
                    await PopupNavigation.Instance.PopAllAsync(false);
                    LoadLoginPage();
                }
                await MainPage.DisplayAlert("提示", message, "确定");
            });
        }

        /// <summary>
        /// With auto-login chosen, the saved account logs in by itself.
        /// </summary>
        protected override void OnStart()
        {
            if (Settings.AutoLogin && MainPage is NavigationPage navigation && navigation.RootPage.BindingContext is LoginViewModel login)
            {
                login.LoginCommand.Execute(null);
            }
        }

        protected override void OnSleep()
        {
            StateChanged?.Invoke(false);
        }

        protected override void OnResume()
        {
            StateChanged?.Invoke(true);
        }

        /// <summary>
        /// XxxPageViewModel shows XxxPage, LoginViewModel LoginPage.
        /// </summary>
        class PageModelMapper : IFreshPageModelMapper
        {
            public string GetPageTypeName(Type pageModelType)
            {
                return pageModelType.AssemblyQualifiedName.Replace("PageViewModel", "Page").Replace("ViewModel", "Page");
            }
        }
    }
}
