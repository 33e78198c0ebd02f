/*
 * Plain settings holder for a database path, three folder paths and a license string.
 */
namespace Minotra.Models {
    public class Config {
        public string DatabasePath { get; set; }
        public string ImagesPath { get; set; }

        public string AttachmentsPath { get; set; }
        public string InvoicesPath { get; set; }

        public string License { get; set; }
    }
}
