/*
 * Holds a system user's string ID, user name, email, telephone and Gravatar value for display.
 */
namespace ZB.ViewModels
{
    public class IFSystemUsers
    {
        public string ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Gravatar { get; set; }
    }
}
