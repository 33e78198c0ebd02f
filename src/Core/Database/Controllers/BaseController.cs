using Minotra.Core.Database.Contexts;

namespace Minotra.Core.Database.Controllers
{
    /// <summary>
    /// Base of all controllers: one context on the database file, living as long as the
    /// controller, so lazy-loaded navigations of the rows it returns stay readable.
    /// </summary>
    public class BaseController
    {
        protected DatabaseContext Database { get; }

        public BaseController(string database)
        {
            Database = new DatabaseContext(database);
        }
    }
}
