/*
 * Opens an Entity Framework 6 context on a SQLite file given by path. The static constructor turns
 * off database initialization, and Create builds a new file by running the embedded SQL script.
 * OnModelCreating maps the two links from a user to other users. The sets give one table per
 * entity to the controllers that query them.
 */
using Minotra.Models;
using System.Data.Entity;
using System.Data.SQLite;

namespace Minotra.Core.Database.Contexts
{
    /// <summary>
    /// EF6 context over the SQLite file. The schema comes from the embedded Schema.sql (see Create), as the
    /// SQLite provider cannot create tables itself.
    /// </summary>
    public class DatabaseContext : DbContext
    {
        static DatabaseContext()
        {
            // A null initializer keeps EF from checking or creating the database on first use, so
            // a new file must go through Create before any context queries it.
            System.Data.Entity.Database.SetInitializer<DatabaseContext>(null);
        }

        /// <summary>
        /// True hands the connection to the context, which disposes it along with itself. The path
        /// goes into the connection string unchanged.
        /// </summary>
        public DatabaseContext(string database)
            : base(new SQLiteConnection("Data Source=" + database), true)
        {
        }

        /// <summary>
        /// Creates the database file from the schema that ships inside the executable.
        /// </summary>
        public static void Create(string database)
        {
            string schema;
            // The resource name must match the embedded name exactly; a missing resource gives a
            // null stream, and StreamReader throws on it.
            using (var reader = new System.IO.StreamReader(typeof(DatabaseContext).Assembly.GetManifestResourceStream("Minotra.Schema.sql")))
                schema = reader.ReadToEnd();
            using (var connection = new SQLiteConnection("Data Source=" + database))
            {
                // Opening a System.Data.SQLite connection creates the file when it does not exist
                // yet.
                connection.Open();
                // The whole script runs as a single command text holding all of its statements.
                using (var command = new SQLiteCommand(schema, connection))
                    command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A user's creator and last editor are both users; without this EF takes the two links
        /// for the two ends of one.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // HasOptional makes CreatedBy a nullable key, and WithMany() adds no back-collection
            // on the referenced user.
            modelBuilder.Entity<User>().HasOptional(m => m.CreatedUser).WithMany().HasForeignKey(m => m.CreatedBy);
            modelBuilder.Entity<User>().HasOptional(m => m.ModifiedUser).WithMany().HasForeignKey(m => m.ModifiedBy);
        }

        /// <summary>
        /// With initialization off, each set must match a table made by the schema script, and a
        /// mismatch only fails once that set is queried.
        /// </summary>
        public DbSet<User> Users { get; set; }
        public DbSet<Pizzeria> Pizzerias { get; set; }
        public DbSet<Currency> Currencies { get; set; }
        public DbSet<Phone> Phones { get; set; }
        public DbSet<Position> Positions { get; set; }
        public DbSet<Size> Sizes { get; set; }
        public DbSet<Unit> Units { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Substance> Substances { get; set; }
        public DbSet<FoodSubstance> FoodSubstances { get; set; }
        public DbSet<DrinkSubstance> DrinkSubstances { get; set; }
        public DbSet<FoodIngredient> FoodIngredients { get; set; }
        public DbSet<Food> Foods { get; set; }
        public DbSet<Drink> Drinks { get; set; }
        public DbSet<Ingredient> Ingredients { get; set; }
        public DbSet<Menu> Menus { get; set; }
        public DbSet<MenuFood> MenuFoods { get; set; }
        public DbSet<MenuDrink> MenuDrinks { get; set; }
        public DbSet<MenuIngredient> MenuIngredients { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderItem> OrderItems { get; set; }
        public DbSet<OrderType> OrderTypes { get; set; }
        public DbSet<Payment> Payments { get; set; }
        public DbSet<OpeningHour> OpeningHours { get; set; }
        public DbSet<WorkingHour> WorkingHours { get; set; }
        public DbSet<Gender> Genders { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Service> Services { get; set; }
        public DbSet<Voucher> Vouchers { get; set; }
        public DbSet<CustomerVoucher> CustomerVouchers { get; set; }
    }
}
