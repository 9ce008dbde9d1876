// Stand-in for the Amyuni PDF Creator library (not served by any registry): pages, objects,
// attributes and the enums, by both spellings that 006 (iac...) and 007 (ac...) use.
// Positions are in twips (1440 a inch) from the top-left corner of the page.
using System;
using System.Collections.Generic;

namespace Amyuni.PDFCreator
{
	public enum IacObjectType
	{
		iacFrame,
		acObjectTypePicture,
		acObjectTypeText
	}

	public enum IacGetRectObjectsConstants
	{
		/// <summary>Text objects lying wholly inside the rectangle.</summary>
		iacGetContainingText,
		/// <summary>Every object that touches the rectangle.</summary>
		acGetRectObjectsIntersecting
	}

	public enum IacRtfExportOption
	{
		/// <summary>Plain text, one paragraph a line.</summary>
		iacRtfExportText,
		/// <summary>Text keeping each line's font size.</summary>
		acRtfExportOptionFormattedText
	}

	public class IacAttribute
	{
		private readonly string name;

		internal IacAttribute(string name, object value)
		{
			this.name = name;
			Value = value;
		}

		public string Name
		{
			get { return name; }
		}

		public object Value { get; set; }
	}

	public class IacObject : IDisposable
	{
		private readonly Dictionary<string, IacAttribute> attributes =
			new Dictionary<string, IacAttribute>(StringComparer.OrdinalIgnoreCase);

		internal IacObjectType Type;
		/// <summary>True for objects made by CreateObject; these are drawn when the document is saved.</summary>
		internal bool Created;
		/// <summary>Font size in points of text read from a PDF.</summary>
		internal double FontSize;
		/// <summary>Bytes of an image read from a PDF, and whether they are JPEG (else PNG).</summary>
		internal byte[] ImageBytes;
		internal bool ImageIsJpeg;

		internal IacObject(IacObjectType type, string name, bool created)
		{
			Type = type;
			Created = created;
			Set("Name", name);
			Set("Left", 0d);
			Set("Top", 0d);
			Set("Right", 0d);
			Set("Bottom", 0d);
			if (type == IacObjectType.acObjectTypeText)
			{
				Set("Text", "");
				Set("TextFont", "Arial,10,Normal");
				Set("TextColor", "000000");
				Set("BackColor", "");
				Set("Locked", false);
			}
			else
				Set("FileName", "");
		}

		internal void Set(string name, object value)
		{
			IacAttribute attribute;
			if (attributes.TryGetValue(name, out attribute))
				attribute.Value = value;
			else
				attributes[name] = new IacAttribute(name, value);
		}

		internal double Number(string name)
		{
			return Convert.ToDouble(AttributeByName(name).Value);
		}

		internal string Text(string name)
		{
			object value = AttributeByName(name).Value;
			return value == null ? "" : value.ToString();
		}

		/// <summary>The named attribute, or null when this kind of object has none.</summary>
		public IacAttribute Attribute(string name)
		{
			IacAttribute attribute;
			return attributes.TryGetValue(name, out attribute) ? attribute : null;
		}

		/// <summary>The named attribute; an object without it is an error.</summary>
		public IacAttribute AttributeByName(string name)
		{
			IacAttribute attribute = Attribute(name);
			if (attribute == null)
				throw new ArgumentException("The object has no attribute " + name + ".", "name");
			return attribute;
		}

		public void Dispose()
		{
		}
	}

	public class IacPage : IDisposable
	{
		internal readonly IacDocument Owner;
		internal readonly List<IacObject> Objects = new List<IacObject>();
		internal double Width;
		internal double Length;
		/// <summary>The number of this page in the opened PDF, or 0 for a page made here.</summary>
		internal int SourceNumber;

		internal IacPage(IacDocument owner, double width, double length, int sourceNumber)
		{
			Owner = owner;
			Width = width;
			Length = length;
			SourceNumber = sourceNumber;
		}

		public int PageNumber
		{
			get { return Owner.Pages.IndexOf(this) + 1; }
		}

		public IacObject CreateObject(IacObjectType type, string name)
		{
			IacObject obj = new IacObject(type, name, true);
			Objects.Add(obj);
			return obj;
		}

		public void Dispose()
		{
		}
	}
}
