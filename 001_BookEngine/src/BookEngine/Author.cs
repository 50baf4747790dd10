/*
 * Parses a raw author string into a first and last name plus optional jr, editor and et al
 * markers, and later rebuilds it as display text. MakeAuthor removes each marker's text from the
 * string, turns "Last, First" into "First Last", and can snap the result to the closest name in
 * the author table of the given Genres. It then splits off the last word as the last name and
 * applies the case and single-letter point options. GetName reads the fields that MakeAuthor set,
 * so MakeAuthor must run first. GetName also returns a second string without the editor and et al
 * suffixes.
 */
namespace BookEngine {
	using System;
	using Genres;
	using System.Text.RegularExpressions;
	using SingleNames;

	public class Author {		
		private string		m_fullName;
		private string		m_firstName;
		private string		m_lastName;
		private BookElement	m_jrElement;
		private BookElement	m_edElement;
		private BookElement	m_etAlElement;

		public Author(){
			m_jrElement	= null;
			m_edElement	= null;
			m_etAlElement	= null;
		}

		/// <summary>
		/// singleNameAuthors may be null, which skips the single-name check; genres is only read
		/// when autofixAuthorNames is true. Returns this, so the call can be chained.
		/// </summary>
		public Author MakeAuthor(string author, AuthorNamesCase authorNameCase, PointAfterSingleLetter pointAfterSingle,
				bool authorFirstLetterUpper, bool autofixAuthorNames, Genres.Genres genres, SingleNameAuthors singleNameAuthors){

			// Check if it is a single name author like -Anonymous-
			if(singleNameAuthors != null && singleNameAuthors.IsSingleNameAuthor(ref author)){
				// IsSingleNameAuthor takes the string by ref and may rewrite it; this branch skips
				// all marker and comma handling and leaves the last name empty.
				m_firstName = author;
				m_lastName	= "";
			}
			else{
				// Matches an optional comma, " et al" and an optional dot, ignoring case, e.g.
				// "Smith, John et al." becomes "Smith, John".
				Regex etAl	= new Regex(@"\,? et al\.?", RegexOptions.IgnoreCase);

				if(etAl.IsMatch(author)){
					m_etAlElement	= new BookElement();
					m_etAlElement.Type	= ElementType.EtAl;

					author	= etAl.Replace(author, "");
				}
			
				// Check if it is editor

				Regex edi = new Regex(@"(\,?[\s_]?\(ed\)[\s_]?)", RegexOptions.IgnoreCase);
				// Matches "(ed)" with an optional comma before it and one optional space or
				// underscore on each side, e.g. "Smith, John (ed)" becomes "Smith, John".
				if(edi.IsMatch(author)) {
					m_edElement = new BookElement();
					m_edElement.Type = ElementType.Editor;

					author = edi.Replace(author, "");
				}

				// Now make a distinction between jr and non jr persons.

				Regex	jr = new Regex(@"(\,|[\s_])[\s_]?JR\.?", RegexOptions.IgnoreCase);
				
				// JR must follow a comma or a space or underscore, so "Smith Jr., John" loses "
				// Jr." and becomes "Smith, John".
				if(jr.IsMatch(author)){		// jr person
					author	= jr.Replace(author, "");
					m_jrElement = new BookElement();
					m_jrElement.Type = ElementType.JR;
				}

				// Now remove the comma whereever it is possible

				Regex	remCom = new Regex(@"(['\w\.\s\-]+) ?(\,)(['\w\s\.\-]+)", RegexOptions.IgnoreCase);
				// Swaps the text around the comma and puts the part after it first, e.g. "Smith,
				// John" gives " John Smith ", which is trimmed further down.
				if(remCom.IsMatch(author)) {
					author = remCom.Replace(author, "$3 $1 ");
				}

				// Now process name autofixing 

				if(autofixAuthorNames) {
					// Builds a comparison key without spaces, dots or commas and with "jr"
					// appended for jr persons, e.g. "John Smith" gives "JohnSmithjr". Table names
					// are reduced the same way inside the loop.
					string localAuthor	= author;

					if(m_jrElement != null){
						localAuthor				+= "jr";
					}

					localAuthor		= localAuthor.Replace(" ", "");
					localAuthor		= localAuthor.Replace(".", "");
					localAuthor		= localAuthor.Replace(",", "");

					// The key length picks the tolerance below; minimum stays -1 while no
					// candidate has been accepted.
					int length = localAuthor.Length;
					int minimum = -1;

					foreach(AuthorsDataSet.authorRow arow in genres.AuthorsDs.author.Rows) {
						string author2 = arow.Name;
						author2 		  = author2.Replace(" ", "").Replace(".", "").Replace(",", "");
						int diff		  = Utility.GetLevenshteinDistance(localAuthor, author2);

						// A distance of zero takes the table name and ends the search at once.
						if(diff == 0) {	// Perfect match
							author = arow.Name;
							break;
						}

						// Otherwise a name is accepted below distance 3 for keys longer than 12
						// characters and below distance 2 otherwise, e.g. "JohnSmith" (9) accepts
						// only distance 1. A result of -1 is never accepted.
						if(((diff < 3 && length > 12) || (diff < 2 && length <= 12)) && diff != -1){
							// Only a strictly smaller distance replaces an earlier candidate, so
							// on a tie the first row read is kept.
							if(minimum != -1) {
								if(diff < minimum) {
									minimum = diff;
									author  = arow.Name;
								}
							}
							else {
								minimum = diff;
								author	= arow.Name;
							}
						}
					}

					// A table name may carry its own jr suffix; it is stripped and recorded as a
					// marker so GetName adds it back in one place.
					if(jr.IsMatch(author)){		// jr person
						author	= jr.Replace(author, "");
						
						if(m_jrElement == null){
							m_jrElement = new BookElement();
							m_jrElement.Type = ElementType.JR;
						}
					}
				}

				// Passing null trims whitespace; the replacement then shrinks double spaces left
				// by the removed markers.
				author		= author.TrimEnd(null);
				author		= author.TrimStart(null);
				author		= author.Replace("  ", " ");

				// The last space splits the name, e.g. "John Ronald Tolkien" gives first "John
				// Ronald" and last "Tolkien"; a single word becomes the first name with an empty
				// last name.
				int indx	= author.LastIndexOf(" ");
				if(indx > 0){
					m_firstName		= author.Substring(0, indx);
					m_lastName		= author.Substring(indx+1);
				}
				else{
					m_firstName		= author;
					m_lastName		= "";
				}
			}

			// Runs for single-name authors too.
			switch(authorNameCase){
				case AuthorNamesCase.AllLowercase:
					m_firstName	= m_firstName.ToLower();
					m_lastName	= m_lastName.ToLower();
					break;
				case AuthorNamesCase.AllUppercase:
					m_firstName	= m_firstName.ToUpper();
					m_lastName	= m_lastName.ToUpper();
					break;
				case AuthorNamesCase.OnlyLastNameUppercase:
					m_lastName	= m_lastName.ToUpper();
					break;
				case AuthorNamesCase.Original:
					break;
			}

			switch(pointAfterSingle){
				case PointAfterSingleLetter.Add:		// Add ., after a single letter and remove the space
					// Matches a lone letter between whitespace or the string ends and puts a dot
					// after it, one match per pass until none is left. For example "J R" becomes "
					// J. R" and then " J. R.".
					Regex addReg = new Regex(@"((\s|^)(\w)(\s|$))", RegexOptions.IgnoreCase);

					while(addReg.IsMatch(m_firstName)){
						m_firstName	= addReg.Replace(m_firstName, @" $3.$4", 1);
					}

					while(addReg.IsMatch(m_lastName)){
						m_lastName	= addReg.Replace(m_lastName, @" $3.$4", 1);
					}
					break;
				case PointAfterSingleLetter.Remove: // Remove ., after a single letter
					// The reverse of the above, e.g. "J. R." becomes " J R" after two passes.
					Regex remReg = new Regex(@"((\s|^)(\w)\.(\s|$))", RegexOptions.IgnoreCase);

					while(remReg.IsMatch(m_firstName)){
						m_firstName	= remReg.Replace(m_firstName, @" $3$4", 1);
					}

					while(remReg.IsMatch(m_lastName)){
						m_lastName	= remReg.Replace(m_lastName, @" $3$4", 1);
					}
					break;
				case PointAfterSingleLetter.Original:
					break;
			}

			// Apply first letter on upper for the name and the last name 
			// Normally, this is already occurred before, but to be sure.

			m_firstName	= m_firstName.TrimStart(null);
			// Both TrimStart calls drop the leading space that the point replacements insert.
			m_lastName	= m_lastName.TrimStart(null);

			if(authorFirstLetterUpper){
				m_firstName	= Utility.ConvertFirstLetterToUpper(m_firstName);				
				m_lastName	= Utility.ConvertFirstLetterToUpper(m_lastName);
			}

			// FullName is always first name first with one space, whatever order GetName is later
			// asked for.
			m_fullName = m_firstName;
			
			if(m_lastName.CompareTo("") != 0) {
				m_fullName += " " + m_lastName;
			}

			return this;
		}

		/// <summary>
		/// authorDir is captured after the jr suffix but before " (ed)" and ", et al" are added,
		/// and it gets the same space or underscore conversion as the returned name.
		/// </summary>
		public string GetName(AuthorNameOrder nameOrder, SpacesOperation spacesOperation, out string authorDir){
			string author	= "";
			authorDir		= null;

			Regex jrPre, jrSuf;

			switch(nameOrder){
				case AuthorNameOrder.FirstNameFirst:
					if(m_lastName != null && m_lastName != ""){
						author = m_firstName + " " + m_lastName;
					}
					else{
						author = m_firstName;
					}
				
					if(m_jrElement != null){
						// ", JR." is appended only when the name does not already match the jr
						// pattern, so the suffix is never doubled.
						jrPre = new Regex(@"(\,|[\s_])[\s_]?JR\.?", RegexOptions.IgnoreCase);
						if(!jrPre.IsMatch(author)) {
							author += ", JR.";
						}
					}
				
					authorDir = author;

					if(m_edElement != null){
						author += " (ed)";
					}

					if(m_etAlElement != null){
						author += ", et al";
					}

					break;
				default:
					// LastNameFirst and any other value give "Last, First", e.g. "Smith, John" and
					// with jr "Smith, John, JR.".
					if(m_lastName != null && m_lastName != ""){
						author = m_lastName + ", " + m_firstName;
					}
					else{
						author = m_firstName;
					}
				
					if(m_jrElement != null){
						jrSuf = new Regex(@"(\,|[\s_])[\s_]?JR\.?", RegexOptions.IgnoreCase);
						if(!jrSuf.IsMatch(author)) {
							author += ", JR.";
						}
					}

					authorDir = author;

					if(m_edElement != null){
						author += " (ed)";
					}

					if(m_etAlElement != null){
						author += ", et al";
					}
					break;
			}
			
			// Applied to both strings so the directory name and the display name stay consistent.
			switch(spacesOperation){
				case SpacesOperation.Spaces:
					author		= author.Replace("_", " ");
					authorDir	= authorDir.Replace("_", " ");
					break;
				case SpacesOperation.Underscores:
					author		= author.Replace(" ", "_");
					authorDir	= authorDir.Replace(" ", "_");
					break;
				case SpacesOperation.Original:
					break;
			}

			return author;
		}

		public string FullName {
			get { return m_fullName; }
		}

		public string FirstName {
			get { return m_firstName; }
		}
		public string LastName {
			get { return m_lastName; }
		}

		public bool HasJrElement(){
			return (m_jrElement != null);
		}
	}
}
