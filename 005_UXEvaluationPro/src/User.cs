/*
 * Plain holder for a login: name, password, a one-byte client id, a meter password and an access
 * level string.
 */
namespace UX_EvaluationPro
{
    public class User
    {

        public string username { get; set; }
        public string password { get; set; }
        public byte clientId { get; set; }
        public string meterPassword { get; set; }
        public string accessLevel { get; set; }

    }
}
