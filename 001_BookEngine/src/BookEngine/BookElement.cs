/*
 * Holds the single marker kind that Author attaches for jr, editor or et al.
 */
using System;

namespace BookEngine{
	public class BookElement {

		private ElementType		m_type;

		public ElementType Type {
			get { return m_type; }
			set {
				if(m_type == value) {
					return;
				}
				m_type = value;
			}
		}
	}
}
