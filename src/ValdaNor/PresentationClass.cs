/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace ValdaNor
{
    public class PresentationClass
    {
        public PresentationClass()
        { }
    }
}
