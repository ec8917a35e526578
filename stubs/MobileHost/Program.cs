// Stand-in for the phone that hosts the app: starts it as the phone's start does, new App(token),
// then shows each page on the console and reads touches and dialog answers from standard input.
// Start: AFTERLIFE_API_URL=http://127.0.0.1:5080 dotnet run --project stubs/MobileHost [-- TOKEN]
using Acr.UserDialogs;
using AfterLife;
using MobileHost;

MainThread.Bind();
HeadlessPlatform.Init();
// The push token the phone's messaging service would hand to the app.
var token = args.Length > 0 ? args[0] : $"mobilehost-{Environment.MachineName}";
Console.WriteLine($"AfterLife on the stand-in phone; backend {AfterLife.API.URLs.UrlBase}");
Console.WriteLine(Screen.Help);
var dialogs = UserDialogs.Instance as ConsoleUserDialogs;
MainThread.Busy = () => dialogs?.Loading != null;
new App(token);
while (true)
{
    MainThread.Pump();
    Screen.Print();
    Console.Write("> ");
    var line = Console.ReadLine();
    if (line == null) break;
    try
    {
        if (!Screen.Execute(line)) break;
    }
    catch (Exception e)
    {
        Console.WriteLine($"! {e.Message}");
    }
}
