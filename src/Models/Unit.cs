using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// A lookup of units of measure, as used by FoodSubstance amounts.
    /// </summary>
    [Table("Unit")]
    public class Unit : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(100)]
        public string Name { get; set; }
    }
}
