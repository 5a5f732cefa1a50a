/*
 * Holds one database login and turns it into a connection string for MySQL, PostgreSQL or SQL
 * Server. The properties are filled either by the parameterless constructor, for deserialization,
 * or by the full constructor. GenerateConnectionString then reads them together with a database
 * name passed on each call.
 */
using System;

namespace MelroTra.Models.Secrets
{
    public class DatabaseCredentialsModel
    {
        // Username used to connect to the database
        public string Username { get; set; }

        // Password for the database user
        public string Password { get; set; }

        // Database host address (endpoint)
        public string Host { get; set; }

        // Port number on which the database is accessible
        public int Port { get; set; }

        // Database engine type (e.g., postgres, mysql, sqlserver)
        public string Engine { get; set; }

        // Default constructor for deserialization
        public DatabaseCredentialsModel() { }

        // Constructor with all parameters including dbInstanceIdentifier
        public DatabaseCredentialsModel(string username, string password, string host, int port, string engine, string dbInstanceIdentifier)
        {
            Username = username;
            Password = password;
            Host = host;
            Port = port;
            Engine = engine;
        }

        // Generates a formatted database connection string based on engine type and provided DB identifier
        public string GenerateConnectionString(string dbInstanceIdentifier)
        {
            // Engine is lowercased, so "MySQL" or "POSTGRES" still match, while a null Engine
            // throws before the switch and any other name throws NotSupportedException. SQL Server
            // takes the port after a comma in Server, so Host db and Port 1433 give
            // Server=db,1433, while the other two engines use a separate Port key.
            return Engine.ToLower() switch
            {
                "mysql" => $"Server={Host};Port={Port};Database={dbInstanceIdentifier};User Id={Username};Password={Password};",
                "postgres" => $"Host={Host};Port={Port};Database={dbInstanceIdentifier};Username={Username};Password={Password};",
                "sqlserver" => $"Server={Host},{Port};Initial Catalog={dbInstanceIdentifier};User ID={Username};Password={Password};",
                _ => throw new NotSupportedException($"Database engine '{Engine}' is not supported.")
            };
        }
    }
}
