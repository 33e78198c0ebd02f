/*
 * Entity for the Currency table: a required name of at most 50 characters and a required symbol of
 * at most 10, with inherited audit fields.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    [Table("Currency")]
    public class Currency : BaseModel {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required, MaxLength(50)]
        public string Name { get; set; }

        [Required, MaxLength(10)]
        public string Symbol { get; set; }
    }
}
