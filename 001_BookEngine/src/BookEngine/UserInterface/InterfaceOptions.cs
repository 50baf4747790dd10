/*
 * Keeps window layout and font choices between sessions: the current sub form, the main window
 * rectangle, three fonts with colours and a theme index. Save writes the whole object with
 * BinaryFormatter, and Load reads it back into the caller's reference. Both return false instead
 * of throwing for the open and serialization errors they catch. During Load, OptionsBinder accepts
 * only a fixed list of type names, so a field of a new type also needs that type added to the
 * list. The object owns its three fonts and frees them in Dispose.
 */
namespace BookEngine {
	using System;
	using System.Drawing;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

	[Serializable()]
	public class InterfaceOptions : IDisposable {
		private bool				m_isDisposed;

		private SubFormIndex		m_currentSubformIndex;
		private Rectangle			m_mainFormRectangle;

		private Font				m_fontGeneral;
		private Color				m_fontGeneralColour;

		private Font				m_fontPreview;
		private Color				m_fontPreviewColour;

		private Font				m_fontAuthors;
		private Color				m_fontAuthorsColour;

		private int					m_currentSelectedTheme;

		public SubFormIndex CurrentSubformIndex {
			get { return m_currentSubformIndex; }
			set {
				if(m_currentSubformIndex == value) {
					return;
				}
				m_currentSubformIndex	= value;
			}
		}

		public Rectangle MainFormRectangle {
			get { return m_mainFormRectangle; }
			set {
				if(m_mainFormRectangle == value) {
					return;
				}
				m_mainFormRectangle	= value;
			}
		}

		public Font FontGeneral {
			get { return m_fontGeneral; }
			set {
				if(m_fontGeneral == value) {
					return;
				}
				m_fontGeneral	= value;
			}
		}

		public Color FontGeneralColour {
			get { return m_fontGeneralColour; }
			set {
				if(m_fontGeneralColour == value) {
					return;
				}
				m_fontGeneralColour	= value;
			}
		}

		public Font FontPreview {
			get { return m_fontPreview; }
			set {
				if(m_fontPreview == value) {
					return;
				}
				m_fontPreview	= value;
			}
		}

		public Color FontPreviewColour {
			get { return m_fontPreviewColour; }
			set {
				if(m_fontPreviewColour == value) {
					return;
				}
				m_fontPreviewColour	= value;
			}
		}

		public Font FontAuthors {
			get { return m_fontAuthors; }
			set {
				if(m_fontAuthors == value) {
					return;
				}
				m_fontAuthors	= value;
			}
		}

		public Color FontAuthorsColour {
			get { return m_fontAuthorsColour; }
			set {
				if(m_fontAuthorsColour == value) {
					return;
				}
				m_fontAuthorsColour	= value;
			}
		}

		public int CurrentSelectedTheme {
			get { return m_currentSelectedTheme; }
			set {
				if(m_currentSelectedTheme == value) {
					return;
				}
				m_currentSelectedTheme	= value;
			}
		}

		public InterfaceOptions(){
			m_currentSubformIndex		= SubFormIndex.InputIndex;
			m_mainFormRectangle			= new Rectangle(-1, -1, -1, -1);
			m_fontGeneral				= new Font("Trebuchet MS", 11f);
			m_fontGeneralColour			= Color.Black;
			m_fontPreview				= new Font("Trebuchet MS", 11f);
			m_fontPreviewColour			= Color.Black;
			m_fontAuthors				= new Font("Trebuchet MS", 11f);
			m_fontAuthorsColour			= Color.Black;
			m_currentSelectedTheme		= -1;
		}

		/// <summary>
		/// The finalizer passes false, so the fonts are released only through an explicit Dispose
		/// call.
		/// </summary>
		~InterfaceOptions(){
			Dispose(false);
		}



		public static bool Save(string outputPath, InterfaceOptions myOptions){
			// First check if the file exists and delete it.

			if(File.Exists(outputPath)){
				File.Delete(outputPath);
			}

			// Create the stream
			FileStream fs			= null;

			// Open the specified stream
			try{
				// IOException, ArgumentException and UnauthorizedAccessException while creating
				// the file all give false.
				fs					= new FileStream(outputPath, FileMode.Create);
			}
			catch(IOException){
				return false;
			}
			catch(ArgumentException){
				return false;
			}
			catch(UnauthorizedAccessException){
				return false;
			}

			BinaryFormatter		formatter;

			// BinaryFormatter writes every field, private ones included, so each field's type must
			// be serializable and allowed by OptionsBinder for Load to read it back.
			try{
				formatter			= new BinaryFormatter();

				// Just serialize this class as u want
				formatter.Serialize(fs, myOptions);
			}
			catch(System.Runtime.Serialization.SerializationException){
				return false;
			}
			finally{
				// Close the stream
				fs.Close();
			}

			return true;
		}

		/// <summary>
		/// On success myOptions refers to a new object; Load does not dispose the previous one, so
		/// the caller still owns it and its fonts.
		/// </summary>
		public static bool Load(string inputPath, ref InterfaceOptions myOptions){
			// First check if the specified file exists
			if(!File.Exists(inputPath)){
				return false;
			}

			// Create the stream
			FileStream fs			= null;

			// Open the specified stream
			try{
				fs					= new FileStream(inputPath, FileMode.Open);
			}
			catch(IOException){
				return false;
			}
			catch(ArgumentException){
				return false;
			}
			catch(UnauthorizedAccessException){
				return false;
			}

			BinaryFormatter		formatter;

			try{
				formatter			= new BinaryFormatter();
				// The binder is set before Deserialize so that every type name in the stream is
				// resolved through it.
				formatter.Binder	= new OptionsBinder();

				myOptions			= (InterfaceOptions)formatter.Deserialize(fs);
			}
			catch(System.Runtime.Serialization.SerializationException){
				return false;
			}
			finally{
				// Close the stream
				fs.Close();
			}

			return true;
		}

		protected virtual void Dispose(bool disposing) {
			if(!m_isDisposed) {
				if(disposing) {
					// Fonts hold GDI+ resources, so they are released here on an explicit Dispose.
					m_fontGeneral.Dispose();
					m_fontPreview.Dispose();
					m_fontAuthors.Dispose();
				}
			}
			m_isDisposed = true;
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// Only the types stored in an options file may be read back.
		private sealed class OptionsBinder : SerializationBinder {
			/// <summary>
			/// FontStyle and GraphicsUnit are listed because a serialized Font stores its style and
			/// unit as values of those types.
			/// </summary>
			private static readonly Type[]	s_allowedTypes	= new Type[] {
				typeof(InterfaceOptions),
				typeof(SubFormIndex),
				typeof(Rectangle),
				typeof(Font),
				typeof(FontStyle),
				typeof(GraphicsUnit),
				typeof(Color)
			};

			/// <summary>
			/// Matches the full type name only and ignores assemblyName. The SerializationException
			/// thrown for any other type is caught in Load, which then returns false.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName) {
				foreach(Type allowed in s_allowedTypes) {
					if(allowed.FullName == typeName) {
						return allowed;
					}
				}

				throw new SerializationException("Unexpected type in options file: " + typeName);
			}
		}
	}
}
