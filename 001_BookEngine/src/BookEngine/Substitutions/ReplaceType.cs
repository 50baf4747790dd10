/*
 * Declares two replacement kinds, Normal and Regex, with values zero and one.
 */
using BookEngine.Substitutions;

namespace BookEngine.Substitutions
{
	public enum ReplaceType
	{
		Normal	= 0,
		Regex	= 1
	}
}
