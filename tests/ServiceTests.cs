using DORNETEC.Common.Model;
using DORNETEC.Service.WCF;
using System;
using Xunit;

namespace DORNETEC.Service.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void AddedUsersAreListedWithTheirIds()
        {
            var service = new CSOAService().Service;
            var names = new[] { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (var name in names)
            {
                service.AddUser(new DTO_USERS { NAME = name });
            }
            var users = service.GetAllUser();
            foreach (var name in names)
            {
                Assert.Contains(users, u => u.NAME == name && u.ID > 0);
            }
        }
    }
}
