/*
 * Internal class with no state or behaviour beyond a default constructor.
 */
namespace BookEngine.Substitutions
{
    internal class PostSubstitution
    {
        public PostSubstitution()
        {
        }
    }
}
