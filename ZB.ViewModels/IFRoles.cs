/*
 * Carries a role's string identifier and name as a plain view model.
 */
namespace ZB.ViewModels
{
    public class IFRoles
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
