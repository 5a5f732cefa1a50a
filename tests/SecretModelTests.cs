/*
 * One test for each job of the two models: a login turned into a connection string for each
 * engine, an unsupported engine refused, a login filled from a stored secret's JSON, and the four
 * secrets of GenericSecretModel kept apart.
 */
using System;
using System.Text.Json;
using MelroTra.Models.Secrets;
using Xunit;

namespace MelroTra.Models.Secrets.Tests
{
    public class SecretModelTests
    {
        // Each engine, in any case, gives its own form of connection string
        [Theory]
        [InlineData("MySQL", "Server=db;Port=3306;Database=orders;User Id=app;Password=pw;")]
        [InlineData("POSTGRES", "Host=db;Port=3306;Database=orders;Username=app;Password=pw;")]
        [InlineData("sqlserver", "Server=db,3306;Initial Catalog=orders;User ID=app;Password=pw;")]
        public void GenerateConnectionString_GivesEachEnginesForm(string engine, string expected)
        {
            var login = new DatabaseCredentialsModel("app", "pw", "db", 3306, engine, "ignored");
            Assert.Equal(expected, login.GenerateConnectionString("orders"));
        }

        // An engine outside the three is refused by name
        [Fact]
        public void GenerateConnectionString_RefusesUnsupportedEngine()
        {
            var login = new DatabaseCredentialsModel("app", "pw", "db", 1521, "oracle", "orders");
            var error = Assert.Throws<NotSupportedException>(() => login.GenerateConnectionString("orders"));
            Assert.Contains("oracle", error.Message);
        }

        // A stored secret's JSON fills the same login as the full constructor
        [Fact]
        public void Deserialized_GivesSameStringAsFullConstructor()
        {
            const string json = "{\"username\":\"app\",\"password\":\"pw\",\"host\":\"db\",\"port\":5432,\"engine\":\"postgres\",\"dbInstanceIdentifier\":\"main\"}";
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            var login = JsonSerializer.Deserialize<DatabaseCredentialsModel>(json, options);
            var expected = new DatabaseCredentialsModel("app", "pw", "db", 5432, "postgres", "main");
            Assert.Equal(expected.GenerateConnectionString("orders"), login.GenerateConnectionString("orders"));
        }

        // Each of the four secrets lands in its own property
        [Fact]
        public void GenericSecret_KeepsEachSecretInItsProperty()
        {
            var secret = new GenericSecretModel("swagger", "rabbit", "jwt", "captcha");
            Assert.Equal(new[] { "swagger", "rabbit", "jwt", "captcha" },
                new[] { secret.SwaggerPassword, secret.RabbitMqPassword, secret.Jwt, secret.GoogleCaptchaSecretKey });
        }
    }
}
