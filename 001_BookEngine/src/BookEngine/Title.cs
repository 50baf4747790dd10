/*
 * Cleans a book title: strips leading spaces and hyphens, applies the chosen case, can capitalise
 * the first letter, then converts between spaces and underscores. GetTitle reads the caller's
 * string without reassigning it, keeps the result in m_title and returns this, so BookTitle can be
 * read straight off the call.
 */
namespace BookEngine {
	using System;

	public class Title {
		private string	m_title;

		public Title GetTitle(ref string inputName, TitleCase titleCase, bool titleFirstLetterUpper, SpacesOperation spacesOperation){
			m_title		= inputName;
			// Only leading characters are trimmed, e.g. " - Dune" becomes "Dune".
			m_title		= m_title.TrimStart(new char[2] { ' ', '-' });

			switch(titleCase){
				case TitleCase.AllUppercase:
					if(m_title != null){
						m_title		= m_title.ToUpper();
					}
					break;
				case TitleCase.AllLowerCase:
					if(m_title != null){
						m_title		= m_title.ToLower();
					}
					break;
				case TitleCase.TitleCase:
					if(m_title != null){
						m_title		= Utility.ConvertToTitleCase(m_title);
					}
					break;
				case TitleCase.Original:
					break;
			}

			// Apply first letter on upper for the title only if it is not already done for title case.
			if(titleFirstLetterUpper && titleCase != TitleCase.TitleCase){
				// Title case already sets the capitals, so this extra step runs only for the other
				// modes.
				m_title	= Utility.ConvertFirstLetterToUpper(m_title);
			}

			switch(spacesOperation){
				case SpacesOperation.Spaces:
					m_title	= m_title.Replace("_", " ");
					break;
				case SpacesOperation.Underscores:
					m_title	= m_title.Replace(" ", "_");
					break;
				case SpacesOperation.Original:
					break;
			}

			return this;
		}

		public string BookTitle {
			get { return m_title; }
		}
	}
}
