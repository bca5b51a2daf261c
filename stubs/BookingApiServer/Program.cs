// The stand-in of the Booking API server, which cannot be had here: an in-memory ASP.NET Core
// minimal API that answers the library's routes so that its clients can be run and tested.
BookingApiServer.Server.Create(args).Run();
