using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// Phone number of the pizzeria; the flags say which kinds of number it serves as.
    /// </summary>
    [Table("Phone")]
    public class Phone : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(50)]
        public string Number { get; set; }
        public bool IsFax { get; set; }
        public bool IsMain { get; set; }
        public bool IsMobile { get; set; }
        public bool IsLandline { get; set; }
        public int PizzeriaId { get; set; }
    }
}
