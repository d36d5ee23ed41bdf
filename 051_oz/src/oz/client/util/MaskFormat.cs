/*
 * Fills the prompt positions of a character mask with the characters of a value and leaves the
 * other mask characters in place. applyPattern must run first, because it sets the mask, the
 * prompt character and the prompt count that format reads. format rebuilds its
 * one-string-per-character buffer from the mask on every call. It then fills prompt slots from the
 * left or from the right, depending on the front_ or back_ prefix, and joins the buffer into the
 * result.
 */
using System;

namespace oz.client.util {
	internal class MaskFormat {
		public MaskFormat() {
			this.m_bFrontFill = false;
			this.m_bTrim = false;
		}

		public string getMask() {
			return this.m_strMask;
		}

		public string getPrompt() {
			return this.m_strPrompt;
		}

		/// <summary>
		/// Leading front_, back_ and trim_ prefixes may repeat in any order, and the last front_ or
		/// back_ wins. What remains must be the prompt character, an underscore, then the mask. For
		/// example, "#_###-##" gives prompt "#", mask "###-##" and 5 prompt slots. A failure leaves
		/// the prompt count at 0, so format then returns values unchanged.
		/// </summary>
		public bool applyPattern(string strPattern) {
			this.m_bFrontFill = false;
			this.m_bTrim = false;
			this.m_nPromptCharCount = 0;
			bool result;
			if (JavaStringMethods.length(strPattern) < 2) {
				result = false;
			}
			else {
				for (;;) {
					if (strPattern.IndexOf("front_") == 0) {
						this.m_bFrontFill = true;
						strPattern = strPattern.Substring(6);
					}
					else if (strPattern.IndexOf("back_") == 0) {
						this.m_bFrontFill = false;
						strPattern = strPattern.Substring(5);
					}
					else {
						if (strPattern.IndexOf("trim_") != 0) {
							break;
						}
						this.m_bTrim = true;
						strPattern = strPattern.Substring(5);
					}
				}
				if (JavaStringMethods.length(strPattern) < 2) {
					result = false;
				}
				else if (JavaStringMethods.charAt(strPattern, 1) != '_') {
					result = false;
				}
				else {
					string text = zyuZ.substr(strPattern, 2);
					this.m_strMask = text;
					this.m_strPrompt = zyuZ.substr(strPattern, 0, 1);
					int length = JavaStringMethods.length(this.m_strMask);
					this.m_arrMaskString.RemoveAll();
					for (int i = 0; i < length; i = i + 1) {
						string text2 = new string(new char[] {
							JavaStringMethods.charAt(this.m_strMask, i)
						});
						if (JavaStringMethods.equals(text2, this.m_strPrompt)) {
							this.m_nPromptCharCount++;
						}
						this.m_arrMaskString.Add(text2);
					}
					result = true;
				}
			}
			return result;
		}

		public string format(string strValue) {
			return this.format(strValue, false);
		}

		public string format(string strValue, bool bFillText) {
			int num = JavaStringMethods.length(strValue);
			string result;
			// Empty values, and masks without prompt slots, pass through as they are.
			if (num == 0 || this.m_nPromptCharCount == 0) {
				result = strValue;
			}
			else {
				int count = this.m_arrMaskString.GetCount();
				for (int i = 0; i < count; i = i + 1) {
					this.m_arrMaskString.SetAt(i, new string(new char[] {
						JavaStringMethods.charAt(this.m_strMask, i)
					}));
				}
				int num2 = this.m_nPromptCharCount;
				// bFillText left-pads with zeros up to the prompt count, so "123" against 5 slots
				// becomes "00123".
				if (bFillText) {
					for (int i = 0; i < num2 - num; i = i + 1) {
						strValue = "0" + strValue;
					}
					num = JavaStringMethods.length(strValue);
				}
				// Front fill walks the mask left to right and takes characters from the start of
				// the value. The last prompt slot takes everything left over unless trim is set,
				// so "1234567" in "###-##" gives "123-4567".
				if (this.m_bFrontFill) {
					for (int j = 0; j < count; j = j + 1) {
						if (JavaStringMethods.equals((string)this.m_arrMaskString.GetAt(j), this.m_strPrompt)) {
							if (1 == num2 && num >= 1) {
								if (this.m_bTrim) {
									this.m_arrMaskString.SetAt(j, new string(new char[] {
										JavaStringMethods.charAt(strValue, strValue.Length - (num = num - 1) - 1)
									}));
									break;
								}
								this.m_arrMaskString.SetAt(j, strValue.Substring(strValue.Length - num));
								break;
							}
							else if (num > 0) {
								string value = new string(new char[] {
									JavaStringMethods.charAt(strValue, strValue.Length - (num = num - 1) - 1)
								});
								this.m_arrMaskString.SetAt(j, value);
							}
							else if (this.m_bTrim) {
								this.m_arrMaskString.SetAt(j, "");
							}
							num2--;
						}
					}
				}
				else {
					// Back fill walks the mask right to left and takes characters from the end of
					// the value. "123" in "###-##" gives "##1-23", and with bFillText it gives
					// "001-23".
					for (int j = count - 1; j >= 0; j = j - 1) {
						if (JavaStringMethods.equals((string)this.m_arrMaskString.GetAt(j), this.m_strPrompt)) {
							if (1 == num2 && num >= 1) {
								if (this.m_bTrim) {
									this.m_arrMaskString.SetAt(j, new string(new char[] {
										JavaStringMethods.charAt(strValue, num = num - 1)
									}));
									break;
								}
								this.m_arrMaskString.SetAt(j, zyuZ.substr(strValue, 0, num));
								break;
							}
							else if (num > 0) {
								string value = new string(new char[] {
									JavaStringMethods.charAt(strValue, num = num - 1)
								});
								this.m_arrMaskString.SetAt(j, value);
							}
							else if (this.m_bTrim) {
								this.m_arrMaskString.SetAt(j, "");
							}
							num2--;
						}
					}
				}
				string text = "";
				for (int j = 0; j < count; j = j + 1) {
					text += this.m_arrMaskString.GetAt(j);
				}
				result = text;
			}
			return result;
		}

		private int m_nPromptCharCount;

		private string m_strMask = "";

		private string m_strPrompt = "";

		private bool m_bFrontFill;

		private bool m_bTrim;

		private OZList<string> m_arrMaskString = new OZList<string>();
	}
}
