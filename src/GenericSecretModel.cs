/*
 * Carries four service secrets as plain settable strings with no checks. They are filled either
 * through the four-argument constructor or property by property after the parameterless one.
 */
namespace MelroTra.Models.Secrets
{
    public class GenericSecretModel
    {
        /// <summary>
        /// Swagger Password.
        /// </summary>
        public string SwaggerPassword { get; set; }

        /// <summary>
        /// Password used to authenticate with RabbitMQ services.
        /// </summary>
        public string RabbitMqPassword { get; set; }

        /// <summary>
        /// JSON Web Token (JWT) used for authentication and authorization in the application.
        /// </summary>
        public string Jwt { get; set; }

        /// <summary>
        /// Secret key used for validating CAPTCHA responses from Google services.
        /// </summary>
        public string GoogleCaptchaSecretKey { get; set; }

        /// <summary>
        /// Arguments are stored in the order given, and since all four are strings, swapped
        /// arguments still compile and go unnoticed.
        /// </summary>
        public GenericSecretModel(string swaggerPassword, string rabbitMqPassword, string jwt, string googleCaptchaSecretKey)
        {
            SwaggerPassword = swaggerPassword;
            RabbitMqPassword = rabbitMqPassword;
            Jwt = jwt;
            GoogleCaptchaSecretKey = googleCaptchaSecretKey;
        }

        /// <summary>
        /// Leaves every property null until it is set, so code that reads them must handle a secret
        /// that was never filled.
        /// </summary>
        public GenericSecretModel()
        {
        }
    }
}
