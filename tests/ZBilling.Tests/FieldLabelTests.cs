/*
 * Walks every public property of every exported type in the entity and view-model assemblies. It
 * fails, naming Type.Property, when a DisplayAttribute backed by a resource type resolves to an
 * empty name.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Xunit;
using ZB.ViewModels;
using ZDataModel;

namespace ZBilling.Tests
{
    public class FieldLabelTests
    {
        [Fact]
        public void EveryResourceLabelOfTheEntitiesAndViewModelsHasAText()
        {
            foreach (var assembly in new[] { typeof(ZClient).Assembly, typeof(ZBButton).Assembly })
            {
                foreach (var type in assembly.GetExportedTypes())
                {
                    foreach (var property in type.GetProperties())
                    {
                        var display = property.GetCustomAttribute<DisplayAttribute>();
                        // Attributes with no ResourceType carry literal names and are skipped.
                        // With a ResourceType, GetName looks the Name key up as a static property
                        // of that class and throws when none matches, which also fails the test.
                        if (display != null && display.ResourceType != null)
                        {
                            Assert.False(string.IsNullOrEmpty(display.GetName()), type.Name + "." + property.Name);
                        }
                    }
                }
            }
        }
    }
}
