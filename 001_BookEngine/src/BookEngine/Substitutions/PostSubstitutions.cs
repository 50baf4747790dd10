/*
 * Internal class that holds no state; its constructor does nothing.
 */
namespace BookEngine.Substitutions
{
    internal class PostSubstitutions
    {
        public PostSubstitutions()
        {
        }
    }
}
