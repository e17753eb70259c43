/*
 * Widget variant that keeps its rotation in the dictionary's /Rotate entry instead of /MK /R,
 * reporting -90 as 270 and writing only on change.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Forms;

namespace RotatedWidgets {

	internal class RotatedFieldWidget : PDFFieldWidget {
		internal RotatedFieldWidget(PdfObject2 cosObject) : base(cosObject) {
		}

		public override PDFRotationMode Rotation {
			get {
				int num = GetCosDictionary().method_10("/Rotate", 0);
				if (num == -90) {
					num = 270;
				}
				return (PDFRotationMode) num;
			}
			set {
				if (value != Rotation) {
					GetCosDictionary().method_20("/Rotate", (int) value);
					NotifyPropertyChanged("Rotation", true);
				}
			}
		}
	}
}
