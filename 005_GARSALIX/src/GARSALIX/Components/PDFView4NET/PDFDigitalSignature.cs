/*
 * Holds a PDF signature dictionary and exposes its text fields and byte-range values. The public
 * constructor builds a new dictionary with fixed /Type, /Filter and /SubFilter names, a
 * space-padded /ByteRange, and a /Contents value sized from contentsSize. The internal constructor
 * instead wraps the dictionary of an existing object. Setting Certificate also overwrites Name
 * with the certificate's e-mail name.
 */
using System;
using System.Collections.Generic;

using App.Errors;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System.Security.Cryptography.X509Certificates;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFDigitalSignature
	{
		private PdfObject2 cosObject;
		private X509Certificate2 certificate;
		/// <summary>
		/// Number of zero bytes the public constructor writes into /Contents; nothing in this class
		/// changes it.
		/// </summary>
		private int contentsSize = 2048;

		public PDFDigitalSignature()
		{
			cosObject = new PdfObject2(new CosDictionary());

			cosObject.method_4().method_22("/ByteRange", "[                                ]");
			cosObject.method_4().method_21("/Type", "/Sig");
			cosObject.method_4().method_21("/Filter", "/Adobe.PPKMS");
			cosObject.method_4().method_21("/SubFilter", "/adbe.pkcs7.detached");
			// /M records the time of construction, not the time of any later step.
			cosObject.method_4().method_23("/M", DateTime.Now);

			// Example: with contentsSize 2048, a 2048-byte zero array is passed to
			// ToAngleHexString.
			string hexByteString = PdfValueConverter.ToAngleHexString(new byte[contentsSize]);
			cosObject.method_4().method_22("/Contents", hexByteString);
		}

		internal PDFDigitalSignature(PdfObject2 signatureObject)
		{
			// The existing dictionary is passed to a new CosDictionary, which is then given back
			// to the object through method_5.
			CosDictionary signatureDictionary = new CosDictionary(signatureObject.method_4());

			cosObject = signatureObject;
			signatureObject.method_5(signatureDictionary);
		}

		internal PdfObject2 GetCosObject()
		{
			return cosObject;
		}

		internal int GetContentsSize()
		{
			return contentsSize;
		}

		internal long GetByteRangeOffset()
		{
			// If method_4() is not a CosDictionary, the as-cast yields null and the next call
			// throws NullReferenceException; the same applies to the two getters below.
			CosDictionary signatureDictionary = cosObject.method_4() as CosDictionary;
			return signatureDictionary.method_30();
		}

		internal long GetByteRangeSecondOffset()
		{
			CosDictionary signatureDictionary = cosObject.method_4() as CosDictionary;
			return signatureDictionary.method_31();
		}

		internal long GetByteRangeLength()
		{
			CosDictionary signatureDictionary = cosObject.method_4() as CosDictionary;
			return signatureDictionary.method_32();
		}

		/// <summary>
		/// The getter returns "" when /Location is missing. Setting null removes the key rather
		/// than storing an empty string, and Reason, Name and ContactInfo follow the same pattern.
		/// </summary>
		public string Location
		{
			get
			{
				return cosObject.method_4().method_12("/Location", "");
			}
			set
			{
				if (value == null)
					cosObject.method_4().Remove("/Location");
				else
					cosObject.method_4().method_24("/Location", value);
			}
		}

		public string Reason
		{
			get
			{
				return cosObject.method_4().method_12("/Reason", "");
			}
			set
			{
				if (value == null)
					cosObject.method_4().Remove("/Reason");
				else
					cosObject.method_4().method_24("/Reason", value);
			}
		}

		public string Name
		{
			get
			{
                return cosObject.method_4().method_12("/Name", "");
			}
			set
			{
				if (value == null)
					cosObject.method_4().Remove("/Name");
				else
					cosObject.method_4().method_24("/Name", value);
			}
		}

		public string ContactInfo
		{
			get
			{
				return cosObject.method_4().method_12("/ContactInfo", "");
			}
			set
			{
				if (value == null)
					cosObject.method_4().Remove("/ContactInfo");
				else
					cosObject.method_4().method_24("/ContactInfo", value);
			}
		}

        public X509Certificate2 Certificate
        {
            get
            {
                return certificate;
            }
            set
            {
                certificate = value;
                // A null certificate leaves Name as it was. A certificate without an e-mail name
                // sets Name to an empty string, which is stored rather than removed.
                if (certificate != null)
                {
                    this.Name = certificate.GetNameInfo(X509NameType.EmailName, false);
                }
            }
        }

    }
}
