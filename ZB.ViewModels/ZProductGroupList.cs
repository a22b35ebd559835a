/*
 * Lists a product group with its name, image URL and whether it appears in sign-up. IsSignup is
 * captioned with the IsInSignUp resource, not its own name.
 */
using Languages.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZB.ViewModels
{
    public class ZProductGroupList
    {
        [Display(Name = "Name", ResourceType = typeof(Resource))]
        public string Name { get; set; }

        [Display(Name = "IsInSignUp", ResourceType = typeof(Resource))]
        public bool IsSignup { get; set; }
   
        public string UrlImage { get; set; }

        public Guid ID { get; set; }
    }
}
