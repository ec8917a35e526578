/*
 * Models one row of content, which can be text, an image, audio or a downloadable file. It exposes
 * commands for playing audio, opening the file, a context menu and a map-based location lock. Each
 * row gets an IAudioPlayer from DependencyService in its constructor and subscribes to
 * FinishedPlaying, so IsPlaying falls back to false when playback ends. The context menu stores a
 * chosen Latitude and Longitude as a lock. MostrarMapaCaminho then compares the device position
 * with that point and either clears the lock or opens driving directions. Deletion is left to the
 * SelfDelete callback that the owner assigns.
 */
using System;
using AfterLife.Services;
using Xamarin.Forms;
using System.Windows.Input;
using Acr.UserDialogs;
using Splat;
using AfterLife.Views.Maps;
using XLabs.Ioc;
using System.Threading;
using XLabs.Platform.Services.Geolocation;
using XLabs.Platform.Services;
using XLabs.Platform.Device;
using System.IO;
using AfterLife.Helpers;
using AfterLife.Views.Secrets.Novo;

namespace AfterLife.Models.Segredo
{
    public class SegredoLinhaModel: ObservableObject
    {
        /// <summary>
        /// Backing field for TemLocalizacaoInformada, whose setter also refreshes the combined
        /// read-only flag in bindings.
        /// </summary>
        private bool _temLocalizacaoInformada;
        public int Sequencia{get;set;}

        public string ImageUrl { get; set; }
        public string Mensagem { get; set; }
        public string AudioPath { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public byte[] FileArray { get; set; }

        public ICommand ReproducePauseCommand { get; set; }
        public ICommand MenuContextMessageCommand { get; set; }
        public ICommand OpenFileCommand { get; set; }
        public ICommand MostrarMapaDesbloqueio { get; set; }

        /// <summary>
        /// These auto-properties raise no notification themselves, so the code that changes
        /// IsPlaying or BloqueadoPorLocalizacao calls OnPropertyChanged by hand afterward.
        /// </summary>
        public bool IsDownloading { get; set; }
        public int Progress { get; set; }
        public bool IsPlaying { get; set; }
        public bool BloqueadoPorLocalizacao { get; set; }
        public bool TemLocalizacaoInformada 
        { 
            get{
                return _temLocalizacaoInformada;
            } 
            set{
                _temLocalizacaoInformada = value;
                OnPropertyChanged("TemLocalizacaoInformada");
                OnPropertyChanged("BloqueadoPorLocalizacaoESomenteLeitura");
            }
        }
        /// <summary>
        /// True only when the row is locked, read-only and has both coordinates. It has no backing
        /// field, so bindings see a new value only when something raises its name, as the
        /// TemLocalizacaoInformada setter and MostrarMapaCaminho do.
        /// </summary>
        public bool BloqueadoPorLocalizacaoESomenteLeitura
        {
            get
            {
                return BloqueadoPorLocalizacao && SomenteLeitura && Latitude != null && Longitude != null;
            }
        }
        public IGeolocator Geolocator { get; set; }
        public Boolean SomenteLeitura { get; set; }
        public IAudioPlayer player { get; set; }

        public SegredoLinhaModel()
        {
            Id = Guid.Empty;
            // Subscribing here ties the end of playback to this row's IsPlaying flag.
            player = DependencyService.Get<IAudioPlayer>();
            player.FinishedPlaying += Player_FinishedPlaying;
            IsPlaying = false;

            ReproducePauseCommand = new Command(ReproducePause);
            // The CanExecute delegate always returns true, so the menu command is never disabled.
            MenuContextMessageCommand = new Command(MenuMessageContext, () => true);

            // Assigning through the setter raises both notifications already during construction.
            TemLocalizacaoInformada = false;
            Latitude = null;
            Longitude = null;

            SomenteLeitura = false;
            BloqueadoPorLocalizacao = false;
            Sequencia = 0;

            OpenFileCommand = new Command(OpenFile);
            MostrarMapaDesbloqueio = new Command(MostrarMapaCaminho);
        }

        /// <summary>
        /// Opens UrlDownload on the main thread. new Uri throws if UrlDownload is null or is not an
        /// absolute URI.
        /// </summary>
        void OpenFile()
        {
            Device.BeginInvokeOnMainThread(
                ()=>
                {
                    Device.OpenUri(new Uri(UrlDownload));
                });
        }

        /// <summary>
        /// Gets the device position with a 5000 ms timeout and handles the result on the main
        /// thread. For example, a distance of 45 from the stored point opens driving directions,
        /// while 12 clears BloqueadoPorLocalizacao and notifies both lock properties.
        /// </summary>
        public async void MostrarMapaCaminho()
        {
            Setup();
            UserDialogs.Instance.ShowLoading("Obtendo sua localização...");
            await Geolocator.GetPositionAsync(
                5000, CancellationToken.None, true
            ).ContinueWith(
                t =>
                    {
                        Device.BeginInvokeOnMainThread(
                            ()=>
                            {
                                UserDialogs.Instance.HideLoading();
                                try{
                                    // t.Result throws if the position request faulted or was
                                    // cancelled, and Latitude.Value throws if no point is stored.
                                    // The catch turns either case into the alert.
                                    var distancia = t.Result.DistanceFrom(new Position{Latitude = Latitude.Value, Longitude = Longitude.Value});

                                    if(distancia > 30){
                                        GetDrivingDirection(
                                            new Position{ Latitude = Latitude.Value, Longitude = Longitude.Value}
                                        );
                                    }else{
                                        BloqueadoPorLocalizacao = false;
                                        OnPropertyChanged("BloqueadoPorLocalizacao");
                                        OnPropertyChanged("BloqueadoPorLocalizacaoESomenteLeitura");
                                    }
                                }catch(Exception){
                                    UserDialogs.Instance.Alert("Não foi possível obter a sua localização", "Atenção", "Ok");
                                }
                            }
                        );
                        
                    }
            );
            // The awaited ContinueWith task finishes once the work has been queued to the main
            // thread, so this line can run before that queued block does.
            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// Creates and configures the geolocator only once. The early return keeps a second call
        /// from attaching the event handlers again.
        /// </summary>
        private void Setup()
        {
            if (Geolocator != null)
                return;

            Geolocator = DependencyService.Get<IGeolocator>();

            // Asks the geolocator for an accuracy of 30, the same threshold MostrarMapaCaminho
            // uses for its distance check.
            Geolocator.DesiredAccuracy = 30;

            Geolocator.PositionError += (object sender, PositionErrorEventArgs args) => {
            };

            Geolocator.PositionChanged += (object sender, PositionEventArgs args) => {
            };
        }

        private async void GetDrivingDirection(Position pos)
        {
            var launcher = Resolver.Resolve<IDevice>();
            // Device.OnPlatform picks its first argument on iOS, its second on Android and its
            // third on Windows Phone.
            var uri = Device.OnPlatform(pos.ToAppleMaps(), pos.ToGoogleMaps(), pos.DriveToLink("Driving instructions"));

            // Resolver must have an IDevice registered for the launcher to be available here.
            await launcher.LaunchUriAsync(uri);
        }

        /// <summary>
        /// Builds the action sheet in this order: unlock or lock (chosen by
        /// TemLocalizacaoInformada), edit only when Mensagem is non-empty, delete, then cancel.
        /// Each icon is loaded synchronously through .Result while the sheet is being built.
        /// </summary>
        void MenuMessageContext()
        {
            var options = (new ActionSheetConfig()).SetUseBottomSheet(false);

            if(TemLocalizacaoInformada)
                options.Add("Unlock map location", () =>{
                    TemLocalizacaoInformada = false;
                    Latitude = null;
                    Longitude = null;

                    OnPropertyChanged("TemLocalizacaoInformada");
                    OnPropertyChanged("Latitude");
                    OnPropertyChanged("Longitude");
                },BitmapLoader.Current.LoadFromResource("ic_location_on_black_24dp.png", null, null).Result);
            else
                options.Add("Lock by map location", async ()=>{
                    // Pushes the map picker page. Its callback moves to the main thread, sets both
                    // lock flags and copies the chosen coordinates.
                    await App.NavigationPage.PushAsync(
                        new EscolherEnderecoBloqueioMap((pos)=>{
                            Device.BeginInvokeOnMainThread(
                                ()=>
                                {
                                    TemLocalizacaoInformada = true;
                                    BloqueadoPorLocalizacao = true;
                                    Latitude = pos.Latitude;
                                    Longitude = pos.Longitude;

                                    OnPropertyChanged("TemLocalizacaoInformada");
                                    OnPropertyChanged("Latitude");
                                    OnPropertyChanged("Longitude");
                                });
                        })
                    );
                },BitmapLoader.Current.LoadFromResource("ic_location_on_black_24dp.png", null, null).Result);

            if(!String.IsNullOrEmpty(Mensagem))
            {
                options.Add("Edit message", () => {
                    var config = new PromptConfig();
                    config.OkText = "Save";
                    config.CancelText = "Cancel";
                    // The text is changed only when the user confirms, so cancelling leaves
                    // Mensagem as it was.
                    config.OnAction += (result) => {
                        if(result.Ok){
                            Mensagem = result.Text;
                            OnPropertyChanged("Mensagem");
                        }
                    };
                    config.Text = Mensagem;
                    config.Message = "Edite sua mensagem";
                    config.Title = "Edit";
                    UserDialogs.Instance.Prompt(
                        config
                    );
                },BitmapLoader.Current.LoadFromResource("ic_mode_edit_black_24dp.png", null, null).Result);
            }

            options.Add("Delete Message", () => {
                // The null-conditional call means nothing happens if the owner never assigned
                // SelfDelete.
                SelfDelete?.Invoke(this);
            },BitmapLoader.Current.LoadFromResource("ic_delete_black_24dp.png", null, null).Result);

            options.SetCancel("Cancel");
            UserDialogs.Instance.ActionSheet(
                options
            );
        }

        /// <summary>
        /// Toggles between pausing and playing AudioPath. The IsPlaying update is posted to the
        /// main thread because bindings observe it.
        /// </summary>
        private void ReproducePause()
        {
            // The player is shared by every row, so this row's own flag tells whether it is the one
            // playing.
            if(IsPlaying)
            {
                player.Pause();
                Device.BeginInvokeOnMainThread(
                    ()=>{
                        IsPlaying = false;
                        OnPropertyChanged("IsPlaying");
                    }
                );
            }else{
                player.Play(AudioPath);
                Device.BeginInvokeOnMainThread(
                    ()=>{
                        IsPlaying = true;
                        OnPropertyChanged("IsPlaying");
                    }
                );
            }    
        }

        /// <summary>
        /// Resets this row's flag whenever the player raises FinishedPlaying.
        /// </summary>
        private void Player_FinishedPlaying(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(
                ()=>{
                    IsPlaying = false;
                    OnPropertyChanged("IsPlaying");
                }
            );
        }

        #region Novo

        /// <summary>
        /// The owner assigns this callback, which receives this row so the owner can remove it.
        /// </summary>
        public Action<SegredoLinhaModel> SelfDelete{get;set;}
        public Action ReorderList{get;set;}

        public string UrlDownload{get;set;}
        public string LocalPath{get;set;}
        /// <summary>
        /// True when either LocalPath or UrlDownload is non-empty. For example, LocalPath "" with
        /// UrlDownload "files/report.pdf" gives true.
        /// </summary>
        public bool FileType{get{ return !String.IsNullOrEmpty(LocalPath) ||!String.IsNullOrEmpty(UrlDownload); }}
        public Guid Id{get;set;}
        public string FileName{ 
            get
            {
                // Path.GetFileName returns the text after the last separator, so
                // "files/report.pdf" gives "report.pdf", and a null UrlDownload gives null.
                return Path.GetFileName(UrlDownload);
            }
        }

        public Stream ImageStream{get;set;}

        public void MostrarAmpliarImagem()
        {
            // The push is not awaited, so this method returns before the page is shown.
            App.NavigationPage.PushAsync(new ImageVisualizer(ImageUrl));
        }
        #endregion

    }
}
