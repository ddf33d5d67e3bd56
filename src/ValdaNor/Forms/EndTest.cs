// End of test (F4): the comment for the end of the test, chosen as in CommentDialog. Cancel ends nothing.
using System.Globalization;

namespace ValdaNor
{
    public class EndTest : CommentDialog
    {
        public EndTest(CultureInfo ci) : base(ci)
        {
            Text = "End test";
        }
    }
}
