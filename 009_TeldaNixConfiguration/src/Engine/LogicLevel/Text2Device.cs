/*
 * Pairs the readable text of a command with its coded form held as an ArrayList. The copy
 * constructor and SetCodedText copy the elements into this object's own list, so the source list
 * can change later without affecting it.
 */
using System;
using System.Collections;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
	public class Text2Device
	{
		public string ClearText { get; set; }
		public ArrayList CodedText { get; set; }

        public Text2Device()
		{
			ClearText = String.Empty;
			CodedText = new ArrayList();
		}

		public Text2Device(Text2Device data):this()
		{
			Reset();
			ClearText = data.ClearText;
			CodedText.AddRange(data.CodedText);
		}

		public void SetClearText(String data)
		{
			ClearText = data;
		}

		public void SetCodedText(ArrayList data)
		{
			CodedText.Clear();
			CodedText.AddRange(data);
		}

		public void Reset()
		{
			ClearText = String.Empty;
			CodedText.Clear();
		}
	}
}
