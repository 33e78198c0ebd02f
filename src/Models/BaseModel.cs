/*
 * Base for audited entities: nullable creator and modifier user keys with their User navigations,
 * the creation and modification times, and unmapped display strings built from them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    public class BaseModel {
        public int? CreatedBy { get; set; }
		[ForeignKey("CreatedBy")]
        public virtual User CreatedUser { get; set; }

        public int? ModifiedBy { get; set; }
		[ForeignKey("ModifiedBy")]
        public virtual User ModifiedUser { get; set; }

        [Required]
        public DateTime Created { get; set; }
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Null while Modified is unset; otherwise zero-padded day.month.year, so the fifth of
        /// March gives "05.03." followed by the four-digit year.
        /// </summary>
        [NotMapped]
        public string ModifiedFormated {
            get {
                return Modified.HasValue ? Modified.Value.ToString("dd.MM.yyyy") : null;
            }
        }

        [NotMapped]
        public string CreatedFormated {
            get {
                return Created.ToString("dd.MM.yyyy");
            }
        }

        /// <summary>
        /// Gives "Firstname Lastname" only when both parts are non-empty, otherwise Username; null
        /// when ModifiedUser is null. CreatedByFormated follows the same rule.
        /// </summary>
        [NotMapped]
        public string ModifiedByFormated {
            get {
                return ModifiedUser != null ? ((!string.IsNullOrEmpty(ModifiedUser.Firstname) && !string.IsNullOrEmpty(ModifiedUser.Lastname)) ? ModifiedUser.Firstname + " " + ModifiedUser.Lastname : ModifiedUser.Username) : null;
            }
        }

        [NotMapped]
        public string CreatedByFormated {
            get {
                return CreatedUser != null ? ((!string.IsNullOrEmpty(CreatedUser.Firstname) && !string.IsNullOrEmpty(CreatedUser.Lastname)) ? CreatedUser.Firstname + " " + CreatedUser.Lastname : CreatedUser.Username) : null;
            }
        }
    }
}
