/*
 * Gives the StartPenetration form a shared list of five extensions taken from FileType values.
 */
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    public partial class StartPenetration : ThemedForm
    {
        /// <summary>
        /// Being static readonly fixes only the array reference; its elements can still be
        /// reassigned.
        /// </summary>
        private static readonly string[] TestFileExtensions = { FileType.Cpt.Get(), FileType.Log.Get(), FileType.Logx.Get(), FileType.Dissipation.Get(), FileType.FullFlow.Get() };
    }
}
