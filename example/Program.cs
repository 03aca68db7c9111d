/*
 * Builds an NHibernate session factory over a SQLite file, recreates its schema, binds one session
 * as the current session and wraps the factory in a HibernateTemplate shared by the data-access
 * objects. Main saves two notes and a page, lists them, selects the page by identity, detaches a
 * note and deletes the page, printing each result to the console. Open must run before any
 * data-access call, because it is what binds the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Cfg;
using NHibernate.Context;
using NHibernate.Tool.hbm2ddl;
using NordaNix.Data.NHibernateAccess;
using Spring.Data.NHibernate;

namespace ItemsTablePerClass.Domain
{
    /// <summary>
    /// Works on the base type Item; the tests expect its GetAll to return rows of every subclass
    /// saved through it.
    /// </summary>
    public class ItemDataAccess : DataAccess<Item> { }

    public class NoteDataAccess : DataAccess<Note> { }

    public static class Program
    {
        public static HibernateTemplate Open(string file)
        {
            // The async_local context keeps the session bound below per async flow, so later
            // current-session lookups in the same flow find it.
            var configuration = new Configuration()
                .SetProperty("connection.driver_class", "NHibernate.Driver.SQLite20Driver")
                .SetProperty("dialect", "NHibernate.Dialect.SQLiteDialect")
                .SetProperty("connection.connection_string", "Data Source=" + file)
                .SetProperty("current_session_context_class", "async_local")
                .AddAssembly("ItemsTablePerClass.Domain");
            // Create(false, true) prints no script but executes it, dropping and recreating the
            // tables, so every Open starts from an empty database.
            new SchemaExport(configuration).Create(false, true);
            var sessionFactory = configuration.BuildSessionFactory();
            // This first session stays current until another is bound, as the tests do to read
            // past its cache.
            CurrentSessionContext.Bind(sessionFactory.OpenSession());
            return new HibernateTemplate(sessionFactory);
        }

        public static void Main()
        {
            var template = Open("items.db");
            var items = new ItemDataAccess { HibernateTemplate = template };
            var notes = new NoteDataAccess { HibernateTemplate = template };
            var note = notes.Save(new Note { Title = "Note", Content = "text" });
            // Note2 goes through the notes access, and the notes GetAll below is expected to list
            // it with Note.
            notes.Save(new Note2 { Title = "Note2", Content2 = "more" });
            var page = items.Save(new Page { Title = "Page", Url = "example.org" });
            Show("GetAll items", items.GetAll());
            Show("GetAll notes", notes.GetAll());
            Console.WriteLine("Select: " + items.Select(page.Identity).Title);
            notes.Detach(note);
            Console.WriteLine("Detach, still in session: " + notes.GetDefaultSession().Contains(note));
            items.Delete(page);
            Show("GetAll after Delete", items.GetAll());
        }

        private static void Show(string title, IEnumerable<Item> items)
        {
            // The runtime type name shows which subclass each returned row was loaded as.
            Console.WriteLine(title + ": " + string.Join(", ", items.Select(i => i.GetType().Name + " " + i.Title)));
        }
    }
}
