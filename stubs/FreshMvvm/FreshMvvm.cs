// Stand-in for FreshMvvm: a page model (FreshBasePageModel) is bound to the page whose type name
// the mapper gives; CoreMethods push and pop page models on a navigation container, hand data
// back to the previous page model (ReverseInit) and show alerts; FreshAwaitCommand runs one
// execution at a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace FreshMvvm {
	public abstract class FreshBasePageModel : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;

		public IPageModelCoreMethods CoreMethods { get; set; }
		public FreshBasePageModel PreviousPageModel { get; set; }
		public Page CurrentPage { get; set; }
		public string CurrentNavigationServiceName { get; set; } = Constants.DefaultNavigationServiceName;

		public virtual void Init (object initData)
		{
		}

		public virtual void ReverseInit (object returnedData)
		{
		}

		protected virtual void ViewIsAppearing (object sender, EventArgs e)
		{
		}

		protected virtual void ViewIsDisappearing (object sender, EventArgs e)
		{
		}

		internal void WireEvents (Page page)
		{
			page.Appearing += (s, e) => ViewIsAppearing (s, e);
			page.Disappearing += (s, e) => ViewIsDisappearing (s, e);
		}

		protected void RaisePropertyChanged ([CallerMemberName] string propertyName = null) =>
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
	}

	public static class Constants {
		public const string DefaultNavigationServiceName = "DefaultNavigationServiceName";
	}

	public interface IFreshPageModelMapper {
		string GetPageTypeName (Type pageModelType);
	}

	public class FreshPageModelMapper : IFreshPageModelMapper {
		public string GetPageTypeName (Type pageModelType) =>
			pageModelType.AssemblyQualifiedName.Replace ("PageModel", "Page").Replace ("ViewModel", "Page");
	}

	public static class FreshPageModelResolver {
		public static IFreshPageModelMapper PageModelMapper { get; set; } = new FreshPageModelMapper ();

		public static Page ResolvePageModel<T> (object initData = null) where T : FreshBasePageModel =>
			ResolvePageModel (typeof (T), initData);

		public static Page ResolvePageModel (Type type, object data)
		{
			// The page model comes from its parameterless constructor here. FreshMvvm resolves it
			// from its IoC container, so a page model whose constructor takes dependencies works
			// there but fails here.
			var pageModel = (FreshBasePageModel) Activator.CreateInstance (type);
			var name = PageModelMapper.GetPageTypeName (type);
			var pageType = Type.GetType (name) ?? throw new Exception (name + " not found");
			var page = (Page) Activator.CreateInstance (pageType);
			BindingPageModel (data, page, pageModel);
			return page;
		}

		/// <summary>Init runs before the page's BindingContext is set.</summary>
		public static Page BindingPageModel (object data, Page page, FreshBasePageModel pageModel)
		{
			pageModel.WireEvents (page);
			pageModel.CurrentPage = page;
			pageModel.CoreMethods = new PageModelCoreMethods (page, pageModel);
			pageModel.Init (data);
			page.BindingContext = pageModel;
			return page;
		}

		public static FreshBasePageModel GetModel (this Page page) => page.BindingContext as FreshBasePageModel;
	}

	public interface IFreshNavigationService {
		string NavigationServiceName { get; }
		Task PushPage (Page page, FreshBasePageModel model, bool modal = false, bool animate = true);
		Task PopPage (bool modal = false, bool animate = true);
	}

	/// <summary>A navigation page that registers itself under its name, for CoreMethods to find.</summary>
	public class FreshNavigationContainer : NavigationPage, IFreshNavigationService {
		static readonly Dictionary<string, IFreshNavigationService> services = new Dictionary<string, IFreshNavigationService> ();

		public FreshNavigationContainer (Page page, string navigationPageName = Constants.DefaultNavigationServiceName) : base (page)
		{
			NavigationServiceName = navigationPageName;
			services [navigationPageName] = this;
			if (page.GetModel () is FreshBasePageModel model)
				model.CurrentNavigationServiceName = navigationPageName;
		}

		public string NavigationServiceName { get; }

		internal static IFreshNavigationService Find (string name) =>
			services.TryGetValue (name, out var service) ? service : null;

		public virtual Task PushPage (Page page, FreshBasePageModel model, bool modal = false, bool animate = true)
		{
			if (modal)
				return Navigation.PushModalAsync (page is NavigationPage ? page : new NavigationPage (page), animate);
			return Navigation.PushAsync (page, animate);
		}

		public virtual Task PopPage (bool modal = false, bool animate = true) =>
			modal ? Navigation.PopModalAsync (animate) : Navigation.PopAsync (animate);
	}

	public interface IPageModelCoreMethods {
		Task DisplayAlert (string title, string message, string cancel);
		Task<bool> DisplayAlert (string title, string message, string accept, string cancel);
		Task PushPageModel<T> (object data, bool modal = false, bool animate = true) where T : FreshBasePageModel;
		Task PopPageModel (bool modal = false, bool animate = true);
		Task PopPageModel (object data, bool modal = false, bool animate = true);
	}

	public class PageModelCoreMethods : IPageModelCoreMethods {
		readonly Page currentPage;
		readonly FreshBasePageModel currentPageModel;

		public PageModelCoreMethods (Page currentPage, FreshBasePageModel pageModel)
		{
			this.currentPage = currentPage;
			currentPageModel = pageModel;
		}

		protected Page CurrentPage => currentPage;
		protected FreshBasePageModel CurrentPageModel => currentPageModel;

		protected IFreshNavigationService NavigationService =>
			FreshNavigationContainer.Find (currentPageModel.CurrentNavigationServiceName)
				?? throw new Exception ("No navigation service named " + currentPageModel.CurrentNavigationServiceName);

		public Task DisplayAlert (string title, string message, string cancel) => currentPage.DisplayAlert (title, message, cancel);

		public Task<bool> DisplayAlert (string title, string message, string accept, string cancel) =>
			currentPage.DisplayAlert (title, message, accept, cancel);

		public Task PushPageModel<T> (object data, bool modal = false, bool animate = true) where T : FreshBasePageModel
		{
			var page = FreshPageModelResolver.ResolvePageModel<T> (data);
			var model = page.GetModel ();
			model.PreviousPageModel = currentPageModel;
			model.CurrentNavigationServiceName = currentPageModel.CurrentNavigationServiceName;
			return PushPage (page, model, modal, animate);
		}

		protected virtual Task PushPage (Page page, FreshBasePageModel model, bool modal, bool animate) =>
			NavigationService.PushPage (page, model, modal, animate);

		public virtual Task PopPageModel (bool modal = false, bool animate = true) => NavigationService.PopPage (modal, animate);

		/// <summary>The data goes to the previous page model's ReverseInit, then the page is popped.</summary>
		public Task PopPageModel (object data, bool modal = false, bool animate = true)
		{
			if (currentPageModel.PreviousPageModel != null && data != null)
				currentPageModel.PreviousPageModel.ReverseInit (data);
			return PopPageModel (modal, animate);
		}
	}

	/// <summary>Runs its action with a TaskCompletionSource; until the action sets it, further
	/// executions are ignored.</summary>
	public class FreshAwaitCommand : ICommand {
		readonly Action<object, TaskCompletionSource<bool>> execute;
		bool running;

		public FreshAwaitCommand (Action<object, TaskCompletionSource<bool>> execute)
		{
			this.execute = execute;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute (object parameter) => !running;

		public async void Execute (object parameter)
		{
			if (running)
				return;
			running = true;
			CanExecuteChanged?.Invoke (this, EventArgs.Empty);
			try {
				var done = new TaskCompletionSource<bool> ();
				execute (parameter, done);
				await done.Task;
			} finally {
				running = false;
				CanExecuteChanged?.Invoke (this, EventArgs.Empty);
			}
		}
	}
}
