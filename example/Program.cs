using System;
using Soltetia.Configuration;

// Both files are read from the current directory: start this with `cd example && dotnet run`.
var settings = ConfigurationManager.AppSettings;
Console.WriteLine($"WeChat.OffiAccount.AppID: {settings.WeChat.OffiAccount.AppID}");
Console.WriteLine($"Include.Extensions: {string.Join(", ", settings.Include.Extensions)}");
Console.WriteLine($"ErpAdmin.Expiration: {settings.ErpAdmin.Expiration}");
Console.WriteLine($"Cors.EnableAllIPs: {settings.Cors.EnableAllIPs}");
Console.WriteLine($"ConnectionStrings[\"Default\"]: {ConfigurationManager.ConnectionStrings["Default"]}");
