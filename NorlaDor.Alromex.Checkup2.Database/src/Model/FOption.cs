/*
 * Holds one option setting as four strings: room, user, section and value.
 */
namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class FOption
    {
        public string SetupRoom { get; set; }
        public string SetupUser { get; set; }
        public string SetupSect { get; set; }
        public string SetupValue { get; set; }
    }
}
