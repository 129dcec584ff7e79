/*
 * Holds high, medium and small play URLs with their file sizes, and formats each size as megabytes
 * after a Chinese quality label.
 */
namespace QEFM
{
    public class PlayUrl
    {
        public string high { get; set; }
        public int high_file_size { get; set; }
        public string medium { get; set; }
        public int medium_file_size { get; set; }
        public string small { get; set; }
        public int small_file_size { get; set; }

        public string highToString()
        {
            // Dividing by 1024.0 keeps the math floating-point, so 1572864 becomes 1.5 instead of
            // being truncated.
            return string.Format("高品质 {0:f}MB", this.high_file_size / 1024.0 / 1024);
        }
        public string mediumToString()
        {
            return string.Format("标准品质 {0:f}MB", this.medium_file_size / 1024.0 / 1024);
        }
        public string smallToString()
        {
            return string.Format("低品质 {0:f}MB", this.small_file_size / 1024.0 / 1024);
        }
    }
}
