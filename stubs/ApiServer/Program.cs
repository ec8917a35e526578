// Stand-in for the app's REST backend (the address in src/API/URLs.cs): a local server keeping its
// data in memory. Start: dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5080
ApiServer.Api.Build(args).Run();
