/*
 * Declares a public class with no members or behaviour of its own.
 */
namespace BookEngine {
	public class BookLanguage {
	}
}
