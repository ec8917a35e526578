/*
 * Fetches every user from LifeboxBackend into UserList for a selectable list. The constructor
 * starts the first fetch on a worker thread without waiting for it and raises the change on the UI
 * thread. RefreshingUserList repeats the fetch while showing the attached ListView's refresh
 * indicator.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using AfterLife.Models.Usuario;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Segredos
{
	public class UserListViewModel : ObservableObject
	{
		public ObservableRangeCollection<UsuarioModel> UserList { get; set; }
        public ListView ListView { get; set; }

        public UserListViewModel()
		{
			Task.Run(() =>
			{
				UserList = new ObservableRangeCollection<UsuarioModel>(LifeboxBackend.GetAllUsers());
				Device.BeginInvokeOnMainThread(() => {
					// The change is raised on the main thread because this code runs inside
					// Task.Run.
					OnPropertyChanged("UserList");
				});

			});
		}

        public async void RefreshingUserList()
        {
            try
            {
                if (ListView != null)
                    ListView.IsRefreshing = true;

                await Task.Run(() =>
                {
                    UserList = new ObservableRangeCollection<UsuarioModel>(LifeboxBackend.GetAllUsers());
                });

                OnPropertyChanged("UserList");
                if (ListView != null)
                    ListView.IsRefreshing = false;
            }
            catch (Exception)
            {
                // A failed refresh clears the indicator and leaves the previous UserList in place.
                if (ListView != null)
                    ListView.IsRefreshing = false;
            }
        }

        void GetMenuList()
        {
            UserList = new ObservableRangeCollection<UsuarioModel>(LifeboxBackend.GetAllUsers());
        }
    }
}
