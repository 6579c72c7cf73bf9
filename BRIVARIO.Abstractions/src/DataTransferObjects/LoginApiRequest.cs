/*
 * Carries the user name, password and IP address of a login request.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class LoginApiRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string IpAddress { get; set; }
    }
}
