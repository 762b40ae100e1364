/*
 * Captures the search form's settings by reading the MainForm controls into fields in the
 * constructor. RestoreState writes those fields back to the same form. ToString returns the search
 * text, so an instance shows as that text wherever it is listed.
 */
using System;
using System.Windows.Forms;

namespace OmegaJi
{
	public class StateClass
	{
		public enum Input_Modes { Hiragana, Katakana, Romaji };
		public enum Search_Methods { Begins_With, Contains, Exact_Match };

		/// <summary>
		/// Kept so that RestoreState writes to the form the state was read from.
		/// </summary>
		private MainForm form1;

		public Input_Modes input_mode;
		public bool search_in_kanji;
		public bool search_in_kana;
		public bool search_in_romaji;
		public Search_Methods search_method;
		public string text;
		public bool Filter_Enabled;
		public bool Filter_Noun;
		public bool Filter_Verb;
		public bool Filter_Adjective;

		public StateClass(MainForm form1)
		{	
			this.form1=form1;
			// The text is trimmed, so restoring drops any leading and trailing spaces.
			text=form1.textBox1.Text.Trim();
		
			// Romaji is chosen whenever neither radioButton1 nor radioButton3 is checked.
			if (form1.radioButton1.Checked)
				input_mode=Input_Modes.Hiragana;
			else if (form1.radioButton3.Checked)
				input_mode=Input_Modes.Katakana;
			else
				input_mode=Input_Modes.Romaji;

			if (form1.checkBox1.Checked)
				search_in_kanji=true;
			else 
				search_in_kanji=false;

			if (form1.checkBox2.Checked)
				search_in_kana=true;
			else
				search_in_kana=false;

			if (form1.checkBox3.Checked)
				search_in_romaji=true;
			else
				search_in_romaji=false;

			// Exact_Match is chosen whenever neither radioButton4 nor radioButton5 is checked.
			if (form1.radioButton4.Checked)
				search_method=Search_Methods.Begins_With;
			else if (form1.radioButton5.Checked)
				search_method=Search_Methods.Contains;
			else
				search_method=Search_Methods.Exact_Match;

			Filter_Enabled=form1.checkBox16.Checked;
			Filter_Verb=form1.checkBox17.Checked;
			Filter_Noun=form1.checkBox18.Checked;
			Filter_Adjective=form1.checkBox19.Checked;
		}
	
		public void RestoreState()
		{
			form1.textBox1.Text=text;
			
			// Restoring the fallback values checks radioButton2 for Romaji and radioButton6 for
			// Exact_Match.
			if (input_mode==Input_Modes.Hiragana)
				form1.radioButton1.Checked=true;
			else if (input_mode==Input_Modes.Katakana)
				form1.radioButton3.Checked=true;
			else
				form1.radioButton2.Checked=true;

			if (search_in_kanji)
				form1.checkBox1.Checked=true;
			else 
				form1.checkBox1.Checked=false;

			if (search_in_kana)
				form1.checkBox2.Checked=true;
			else
				form1.checkBox2.Checked=false;

			if (search_in_romaji)
				form1.checkBox3.Checked=true;
			else
				form1.checkBox3.Checked=false;

			if (search_method==Search_Methods.Begins_With)
				form1.radioButton4.Checked=true;
			else if (search_method==Search_Methods.Contains)
				form1.radioButton5.Checked=true;
			else
				form1.radioButton6.Checked=true;

			// checkBox17 maps to Filter_Verb and checkBox18 to Filter_Noun, matching how the
			// constructor read them.
			form1.checkBox16.Checked=Filter_Enabled;
			form1.checkBox17.Checked=Filter_Verb;
			form1.checkBox18.Checked=Filter_Noun;
			form1.checkBox19.Checked=Filter_Adjective;
		}

		public override string ToString()
		{
			return text;
		}
	}
}
