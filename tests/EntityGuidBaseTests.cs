/*
 * Checks entity equality: equality and hash code follow Identity alone, even across types such as
 * Note and Page. Differing identities and null compare unequal, and two Note2t with the same Id
 * are expected to be unequal.
 */
using System;
using Xunit;

namespace ItemsTablePerClass.Domain
{
    public class EntityGuidBaseTests
    {
        [Fact]
        public void EqualityFollowsIdentity()
        {
            var id = Guid.NewGuid();
            Assert.True(new Note { Identity = id }.Equals(new Page { Identity = id }));
            Assert.Equal(new Note { Identity = id }.GetHashCode(), new Page { Identity = id }.GetHashCode());
            Assert.False(new Item { Identity = id }.Equals(new Item { Identity = Guid.NewGuid() }));
            Assert.False(new Item { Identity = id }.Equals(null));
            Assert.False(new Note2t { Id = id }.Equals(new Note2t { Id = id }));
        }
    }
}
