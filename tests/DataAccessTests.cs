/*
 * Tests the data-access classes against a fresh SQLite temp file. xUnit builds a new class
 * instance for each fact, so the field initializer runs Open each time, recreating the schema and
 * binding a new current session. NewSession binds another session, so that later reads come from
 * the database and not from the first session's cache.
 */
using System.IO;
using NHibernate.Context;
using Spring.Data.NHibernate;
using Xunit;

namespace ItemsTablePerClass.Domain
{
    public class DataAccessTests
    {
        private readonly HibernateTemplate template = Program.Open(Path.GetTempFileName());

        private void NewSession()
        {
            CurrentSessionContext.Bind(template.SessionFactory.OpenSession());
        }

        [Fact]
        public void SaveThenSelectInNewSession()
        {
            var notes = new NoteDataAccess { HibernateTemplate = template };
            var note = notes.Save(new Note { Title = "a", Content = "b" });
            note.Content = "c";
            notes.Save(note);
            // Reading through a new session proves the changed Content reached the file.
            NewSession();
            Assert.Equal("c", notes.Select(note.Identity).Content);
            // Exactly one row means the second Save updated the note instead of inserting a copy.
            Assert.Single(notes.GetAll());
        }

        [Fact]
        public void GetAllIsPolymorphic()
        {
            var items = new ItemDataAccess { HibernateTemplate = template };
            items.Save(new Note());
            items.Save(new Note2());
            items.Save(new Page());
            Assert.Equal(3, items.GetAll().Count);
            // Two rows, not three, because the Page is not returned by the note access.
            Assert.Equal(2, new NoteDataAccess { HibernateTemplate = template }.GetAll().Count);
        }

        [Fact]
        public void DeleteRemovesRow()
        {
            var items = new ItemDataAccess { HibernateTemplate = template };
            items.Delete(items.Save(new Page()));
            Assert.Empty(items.GetAll());
        }

        [Fact]
        public void DetachedChangeIsNotStored()
        {
            var items = new ItemDataAccess { HibernateTemplate = template };
            var item = items.Save(new Item { Title = "a" });
            items.Detach(item);
            item.Title = "b";
            // The flush runs after Detach, so the changed Title must not be written; the new
            // session then reads the stored value.
            items.GetDefaultSession().Flush();
            NewSession();
            Assert.Equal("a", items.Select(item.Identity).Title);
        }
    }
}
