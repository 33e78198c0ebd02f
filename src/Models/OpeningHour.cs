/*
 * Stores one opening period of a Pizzeria for a single weekday, with start and end kept as strings
 * and a flag for holidays, mapped to the OpeningHour table. WeekDayFormated turns the DayOfWeek
 * value into the localized day label from Strings.
 */
using Minotra.Languages;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("OpeningHour")]
    public class OpeningHour : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public int PizzeriaId { get; set; }
        public virtual Pizzeria Pizzeria { get; set; }
        [Required]
        public DayOfWeek WeekDay { get; set; }
        /// <summary>
        /// Start and End are free-form strings that nothing in this class parses or compares, so
        /// their format is decided wherever they are written.
        /// </summary>
        [Required]
        public string Start { get; set; }
        [Required]
        public string End { get; set; }
        [Required]
        public bool OpenOnHoliday { get; set; }
        [NotMapped]
        public string WeekDayFormated
        {
            get
            {
                // Each of the seven days maps to its label, and the default branch runs only for a
                // value cast outside the enum's range.
                switch (WeekDay)
                {
                    case DayOfWeek.Monday: return Strings.LBL_MONDAY;
                    case DayOfWeek.Tuesday: return Strings.LBL_TUESDAY;
                    case DayOfWeek.Wednesday: return Strings.LBL_WEDNESDAY;
                    case DayOfWeek.Thursday: return Strings.LBL_THURSDAY;
                    case DayOfWeek.Friday: return Strings.LBL_FRIDAY;
                    case DayOfWeek.Saturday: return Strings.LBL_SATURDAY;
                    case DayOfWeek.Sunday: return Strings.LBL_SUNDAY;
                    default: return null;
                }
            }
        }
    }
}
