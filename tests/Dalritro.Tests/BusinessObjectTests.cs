/*
 * Checks on business objects alone, with no database, which users may add samples: a Technicians
 * user gains the right through a project permitting adds, while a System Administrators user has
 * it with no projects.
 */
using Dalritro.MO.BO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalritro.Tests
{
    public class BusinessObjectTests
    {
        [Fact]
        public void OnlySystemAdministratorsOrProjectAddersMayAddSamples()
        {
            var user = new SystemUser();
            user.Group.Name = "Technicians";
            Assert.False(user.IsSysAdmin);
            Assert.False(user.HasAddSamplePermission);

            // A read-only project still counts as having permissions, yet does not grant adding.
            var readOnly = new Project { UserPermissions = new ProjectUserPermissions { ReadOnly = true } };
            user.Projects.Add(readOnly);
            Assert.True(readOnly.UserPermissions.HasPermissions);
            Assert.False(user.HasAddSamplePermission);

            user.Projects.Add(new Project { UserPermissions = new ProjectUserPermissions { AllowAdd = true } });
            Assert.True(user.HasAddSamplePermission);

            var admin = new SystemUser();
            admin.Group.Name = "System Administrators";
            Assert.True(admin.IsSysAdmin && admin.HasAddSamplePermission);
            // Permissions left at their defaults count as none.
            Assert.False(new ProjectUserPermissions().HasPermissions);
        }
    }
}
