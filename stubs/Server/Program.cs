// Stand-in for the app's web server: box registration for QRTest and the stats upload for
// SaveData. It listens on 127.0.0.1 only.
// dotnet run --project stubs/Server -- [--port N] [--dir FOLDER]
Server.BoxServer.Create(args).Run();
