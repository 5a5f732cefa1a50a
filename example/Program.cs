/*
 * Example: reads a stored secret's JSON from the file named by the first argument into
 * DatabaseCredentialsModel and prints its connection string for the database named second.
 */
using System;
using System.IO;
using System.Text.Json;
using MelroTra.Models.Secrets;

var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
var login = JsonSerializer.Deserialize<DatabaseCredentialsModel>(File.ReadAllText(args[0]), options);
try
{
    Console.WriteLine(login.GenerateConnectionString(args[1]));
}
catch (NotSupportedException error)
{
    // An engine outside the three: its message, not a stack trace
    Console.WriteLine(error.Message);
    return 1;
}
return 0;
