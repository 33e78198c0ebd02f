/*
 * Maps a substance to the Substance table with a generated id, a required name, an optional
 * initial of up to 10 characters, an optional description of up to 1000 and a required IsAlergic
 * flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// Additive or allergen that foods and drinks may contain.
    /// </summary>
    [Table("Substance")]
    public class Substance : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(100)]
        public string Name { get; set; }
        [MaxLength(10)]
        public string Initial { get; set; }
        [MaxLength(1000)]
        public string Description { get; set; }
        [Required]
        public bool IsAlergic { get; set; }
    }
}
