/*
 * Builds an Entity Framework model from just two entity types, without a database, and inspects
 * the result. The custom-field entity must expose its value navigation, and the card entity's
 * store table must hold Last4 but no Number or Cvv column.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;
using ZDataModel;

namespace ZBilling.Tests
{
    public class MappingTests
    {
        [Fact]
        public void ModelMapsCustomFieldValuesAndStoresNoCardNumberOrCode()
        {
            var builder = new DbModelBuilder();
            builder.Entity<ZMetadataCustomField>();
            builder.Entity<ZCc>();
            // DbProviderInfo names the SQL Server provider and manifest token, so Build can
            // produce the store model without opening a connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));

            var field = model.ConceptualModel.EntityTypes.Single(e => e.Name == nameof(ZMetadataCustomField));
            Assert.Contains(field.NavigationProperties, p => p.Name == nameof(ZMetadataCustomField.ZCustomFieldValue));

            // StoreModel lists database columns, so a property the class declares but does not map
            // is absent here.
            var columns = model.StoreModel.EntityTypes.Single(e => e.Name == nameof(ZCc)).Properties.Select(p => p.Name).ToList();
            Assert.Contains("Last4", columns);
            Assert.DoesNotContain("Number", columns);
            Assert.DoesNotContain("Cvv", columns);
        }
    }
}
