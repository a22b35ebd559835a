/*
 * Checks what the entity constructors set. Each new client gets a fresh ID unless one is passed
 * in, ModifiedOn falls between the times taken before and after construction, CreatedOn stays at
 * its default, and FullName joins first and last name.
 */
using System;
using Xunit;
using ZDataModel;

namespace ZBilling.Tests
{
    public class NewRecordTests
    {
        [Fact]
        public void ConstructorsSetTheirKeyAndDates()
        {
            var before = DateTime.Now;
            var id = Guid.NewGuid();
            var client = new ZClient { FirstName = "Ann", LastName = "Lee" };

            Assert.NotEqual(new ZClient().ID, client.ID);
            Assert.InRange(client.ModifiedOn, before, DateTime.Now);
            Assert.Equal(default(DateTime), client.CreatedOn);
            Assert.Equal(id, new ZClient(id).ID);
            Assert.Equal("Ann Lee", client.FullName);
            Assert.InRange(new ZLog().CreatedOn, before, DateTime.Now);
        }
    }
}
