/*
 * Maps an employee to the Employee table through data annotations and adds unmapped, read-only
 * properties that turn stored values into display text. Dates print as dd.MM.yyyy. The salary
 * prints with two decimals and the symbol from Program.Pizzeria.Currency. The linked Gender and
 * Position rows supply their names when they are loaded. Every formatted property except
 * EntryDateFormated returns null when its source value is missing, instead of throwing.
 */
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("Employee")]
    public class Employee : BaseModel
    {
        /// <summary>
        /// Identity key, so the database assigns the value on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(50)]
        public string Firstname { get; set; }
        [Required, MaxLength(50)]
        public string Lastname { get; set; }
        [MaxLength(100)]
        public string Email { get; set; }
        [MaxLength(50)]
        public string Landline { get; set; }
        [MaxLength(50)]
        public string Mobile { get; set; }
        [MaxLength(50)]
        public string City { get; set; }
        /// <summary>
        /// Zip is a non-nullable int, so an employee saved without a postal code stores 0 rather
        /// than null.
        /// </summary>
        public int Zip { get; set; }
        [MaxLength(100)]
        public string Street { get; set; }
        [MaxLength(25)]
        public string HouseNr { get; set; }
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// GenderId and PositionId are nullable, so an employee may have neither. The matching
        /// navigation property is null when no row is linked or the row was not loaded, and the
        /// formatted names built from it then return null.
        /// </summary>
        public int? GenderId { get; set; }
        public Gender Gender { get; set; }
        public int? PositionId { get; set; }
        public Position Position { get; set; }
        /// <summary>
        /// EntryDate always holds a value because of its type, while LeavingDate stays null until a
        /// date is set.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public DateTime? LeavingDate { get; set; }
        public double? Salary { get; set; }
        /// <summary>
        /// Working hours of this employee, the inverse of WorkingHour.EmployeeId.
        /// </summary>
        public ICollection<WorkingHour> Hours { get; set; }
        [MaxLength(5000)]
        public string Info { get; set; }
        /// <summary>
        /// Cuts Info to its first 20 characters without an ellipsis. For example, a 30-character
        /// note yields characters 0 to 19, a 12-character note is returned whole, and null or empty
        /// Info yields null.
        /// </summary>
        [NotMapped]
        public string ShortInfo
        {
            get
            {
                if(String.IsNullOrEmpty(Info) == false)
                {
                    if (Info.Length > 20)
                        return Info.Substring(0, 20);
                    else
                        return Info;
                }

                return null;
            }
        }
        [NotMapped]
        public string BirthdayFormated
        {
            get
            {
                // Missing birthday gives null; otherwise the fixed pattern turns 3 March 1990 into
                // 03.03.1990.
                if(Birthday.HasValue == false)
                    return null;

                return Birthday.Value.ToString("dd.MM.yyyy");
            }
        }
        [NotMapped]
        public string GenderFormated
        {
            get
            {
                if (Gender == null)
                    return null;

                return Gender.Name;
            }
        }
        [NotMapped]
        public string PositionFormated
        {
            get
            {
                if (Position == null)
                    return null;

                return Position.Name;
            }
        }
        [NotMapped]
        public string SalaryFormated
        {
            get
            {
                // The #0.00 format forces two decimals and at least one integer digit, so 1500
                // becomes 1500.00 and 0.5 becomes 0.50, followed by a space and the currency
                // symbol. Program.Pizzeria must be set before this is read.
                if (Salary.HasValue == false)
                    return null;

                return Salary.Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string Name
        {
            get
            {
                // Picks the fullest label available, trying in order: "First Last (Position)",
                // then "First Last", then the last name alone, then the first name alone. It
                // returns null when both names are empty.
                if(String.IsNullOrEmpty(Firstname) == false
                    && String.IsNullOrEmpty(Lastname) == false
                    && Position != null
                    && String.IsNullOrEmpty(Position.Name) == false)
                    return Firstname + " " + Lastname + " (" + Position.Name + ")";
                else if (String.IsNullOrEmpty(Firstname) == false
                    && String.IsNullOrEmpty(Lastname) == false)
                    return Firstname + " " + Lastname;
                else if (String.IsNullOrEmpty(Lastname) == false)
                    return Lastname;
                else if (String.IsNullOrEmpty(Firstname) == false)
                    return Firstname;

                return null;
            }
        }
        [NotMapped]
        public string EntryDateFormated
        {
            get
            {
                // No null branch, because EntryDate is not nullable; an unset value prints as
                // 01.01.0001.
                return EntryDate.ToString("dd.MM.yyyy");
            }
        }
        [NotMapped]
        public string LeavingDateFormated
        {
            get
            {
                if(LeavingDate.HasValue == false)
                    return null;

                return LeavingDate.Value.ToString("dd.MM.yyyy");
            }
        }
    }
}
