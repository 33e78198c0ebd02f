/*
 * One working period of an Employee for a single weekday, with start and end kept as strings and a
 * flag for working on holidays, mapped to the WorkingHour table. Rows are reached from
 * Employee.Hours. WeekDayFormated turns the DayOfWeek value into the localized label from Strings.
 */
using Minotra.Languages;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("WorkingHour")]
    public class WorkingHour : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so every row belongs to exactly one employee.
        /// </summary>
        public int EmployeeId { get; set; }
        public virtual Employee Employee { get; set; }
        [Required]
        public DayOfWeek WeekDay { get; set; }
        /// <summary>
        /// Start and End are free-form strings that are neither parsed nor compared here, so their
        /// format is decided by the code that writes them.
        /// </summary>
        [Required]
        public String Start { get; set; }
        [Required]
        public String End { get; set; }
        [Required]
        public bool WorkOnHoliday { get; set; }
        [NotMapped]
        public string WeekDayFormated
        {
            get
            {
                // Maps Sunday (0) through Saturday (6) to labels, and the default branch runs only
                // for a value cast outside the enum's range.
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
