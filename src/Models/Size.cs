/*
 * Represents a named size with an optional numeric value and unit. It offers two display strings
 * that include only the parts that are present.
 */
using System;
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("Size")]
    public class Size : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Name der Grösse
        [Required, MaxLength(100)]
        public string Name { get; set; }
        
        // Wert
        public double? Value { get; set; }
        
        // Einheitenschlüssel
        public int? UnitId { get; set; }
        public virtual Unit Unit { get; set; }

        #endregion

        #region Database Functions

        /// <summary>
        /// Größeninformation mit Einheitenkürzel (falls vorhanden)
        /// als formatierten String
        /// </summary>
        [NotMapped]
        public string SizeAndUnitFormated
        {
            get
            {
                // Branches from the most to the least complete case, and a unit with an empty name
                // counts as absent. Name Large, value 30 and unit cm give Large 30 cm; value only
                // gives Large 30; unit only gives Large cm.
                if (Value.HasValue && Unit != null && !string.IsNullOrEmpty(Unit.Name))
                    return Name + " " + Value.ToString() + " " + Unit.Name;
                else if (Value.HasValue)
                    return Name + " " + Value.ToString();
                else if (Unit != null && !string.IsNullOrEmpty(Unit.Name))
                    return Name + " " + Unit.Name;
                // With neither a value nor a unit, the name alone is returned.
                return Name; 
            }
        }
        /// <summary>
        /// Größenwert mit Einheitenkürzel (falls vorhanden)
        /// als formatierten String
        /// </summary>
        [NotMapped]
        public string UnitFormated
        {
            get
            {
                // Covers the same cases as SizeAndUnitFormated but without the name: 30 with cm
                // gives 30 cm, 30 alone gives 30, and cm alone gives cm.
                if (Value.HasValue && Unit != null && !string.IsNullOrEmpty(Unit.Name))
                    return Value.ToString() + " " + Unit.Name;
                else if (Value.HasValue)
                    return Value.ToString();
                else if (Unit != null && !string.IsNullOrEmpty(Unit.Name))
                    return Unit.Name;
                // Unlike the name-based variant, nothing present here means null.
                return null;
            }
        }

        #endregion
    }
}
