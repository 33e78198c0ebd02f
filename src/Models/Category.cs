/*
 * Entity for the Category table with a required name, optional title, description and image bytes,
 * and unmapped display helpers for the image and a shortened description.
 */
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    [Table("Category")]
    public class Category : BaseModel {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required, MaxLength(100)]
        public string Name { get; set; }

        [MaxLength(256)]
        public string Title { get; set; }

        [MaxLength(1000)]
        public string Description { get; set; }

        public byte[] Image { get; set; }

        /// <summary>
        /// Cache filled on the first read of ImageFormated; later reads return it without decoding
        /// again.
        /// </summary>
        private Image mImageFormated;
        [NotMapped]
        public Image ImageFormated {
            get {
                if (Image != null && Image.Length > 0) {
                    if (mImageFormated == null) {
                        // Image.FromStream needs its stream to stay open while the image is in
                        // use, so ms is not disposed here.
                        var ms = new System.IO.MemoryStream(Image);
                        mImageFormated = System.Drawing.Image.FromStream(ms);
                    }
                    return mImageFormated;
                }

                if (mImageFormated == null) {
                    // With no image bytes, the bundled no_image resource is returned instead.
                    mImageFormated = Properties.Resources.no_image;
                }
                return mImageFormated;
            }
        }

        [NotMapped]
        public string ShortDescription {
            get {
                // A 25-character description yields its first 20 characters; 20 or fewer come back
                // whole; null or empty gives null.
                if (!string.IsNullOrEmpty(Description)) {
                    if (Description.Length > 20) return Description.Substring(0, 20);
                    return Description;
                }
                return null;
            }
        }
    }
}
