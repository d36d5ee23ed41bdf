/*
 * Reads and writes hierarchical CSV and fixed-width text files in which each data row holds parent
 * values, a child count and then the child values laid out flat. BizFileImportExportUtil is the
 * entry point: each Load or Write method builds a fresh BDRHierachicalFileExportImport over either
 * a VO array or a grid's ItemsSource, wraps it in a FileProcessor and lets the processor drive
 * ParseInCSV, ParseOutCSV or ParseOutTXT once per line. Two models describe the layout:
 * BDRHierachicalExportImportModel gives parent and child property names with widths, and
 * BDRTopTailExportImportModel does the same for an optional single header or trailer line. Widths
 * follow one rule: positive means zero-pad on the left, negative means space-pad or cut on the
 * right (or, on import, strip leading zeros), and zero leaves the value unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDR.TLIB.BizUtility
{
	#region 계층형 파일 Import/Export 도우미 클래스
	/// <summary>
	/// Each object is built around one data source: the object[] constructors serve LoadCSVFile and
	/// the WriteXXX2 methods, while the grid constructors serve the other Write methods. Using the
	/// wrong constructor leaves voList or gridToProcess null.
	/// </summary>
	public class BizFileImportExportUtil
	{
		#region attribute
		private BDRHierachicalExportImportModel importExportModel;
		private BDRTopTailExportImportModel TopTailExportImportModel;
		/// <summary>
		/// Names the parent column that receives the parsed child array. Only the
		/// two-type-parameter LoadCSVFile reads it.
		/// </summary>
		private string childVOName;
		private object[] voList;
		public FileProcessor loadProcessor;
		private JALDETRODataGrid gridToProcess;
		#endregion

		#region constructors
		public BizFileImportExportUtil(BDRHierachicalExportImportModel importExportModel, object[] voList, string childVOName)
		{
			this.importExportModel = importExportModel;
			this.voList = voList;
			this.childVOName = childVOName;
		}

		public BizFileImportExportUtil(BDRHierachicalExportImportModel importExportModel, object[] voList)
		{
			this.importExportModel = importExportModel;
			this.voList = voList;
		}

		public BizFileImportExportUtil(BDRHierachicalExportImportModel importExportModel, JALDETRODataGrid gridToProcess, string childVOName)
		{
			this.importExportModel = importExportModel;
			this.gridToProcess = gridToProcess;
			this.childVOName = childVOName;
		}

		public BizFileImportExportUtil(BDRHierachicalExportImportModel importExportModel, JALDETRODataGrid gridToProcess)
		{
			this.importExportModel = importExportModel;
			this.gridToProcess = gridToProcess;
		}
		#endregion

		#region Load methods
		/// <summary>
		/// Fills loadProcessor's column list with the parent property names only, because P has no
		/// child array in this overload.
		/// </summary>
		public void LoadCSVFile<P, TOPTAIL>(BDRTopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, out TOPTAIL t, out FileProcessor f)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
				= new BDRHierachicalFileExportImport<P>(voList, importExportModel, TopTailExportImportModel);
			FileProcessor loadProcessor = new FileProcessor(bizIOUtil, typeof(P));
			IList colList = new List<string>();
			colList = importExportModel.ParentNames.Cast<string>().ToList();

			// The same TOPTAIL instance is handed to the processor and returned through t, so
			// whatever the processor writes into it is what the caller receives. If selected is
			// neither case, the instance is returned untouched.
			TOPTAIL topVo = Activator.CreateInstance<TOPTAIL>();

			switch(selected)
			{
				case TopTailSelected.TopVoSelected:
					loadProcessor.SetTopVO(topVo, TopTailExportImportModel.Names);
					break;
				case TopTailSelected.TailVoSelected:
					loadProcessor.SetTailVO(topVo, TopTailExportImportModel.Names);
					break;
			}

			// Reading can only start after SetTopVO or SetTailVO, so the first line is already
			// bound to the top or tail VO when the parser treats row 0 specially.
			loadProcessor.ReadCSVFile(colList.Cast<string>().ToArray());

			t = topVo;
			f = loadProcessor;
			#endregion
		}

		public void LoadCSVFile<P, C, TOPTAIL>(BDRTopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, out TOPTAIL t, out FileProcessor f)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
				= new BDRHierachicalFileExportImport<P, C>(voList, importExportModel, TopTailExportImportModel);
			FileProcessor loadProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));
			IList colList = new List<string>();
			// The list assigned here replaces the one created above. Appending childVOName gives
			// ParentNames.Length + 1 columns, which matches the array ParseInCSV returns with the
			// C[] in the last slot.
			colList = importExportModel.ParentNames.Cast<string>().ToList();
			colList.Add(childVOName);

			TOPTAIL topVo = Activator.CreateInstance<TOPTAIL>();

			switch(selected)
			{
				case TopTailSelected.TopVoSelected:
				loadProcessor.SetTopVO(topVo, TopTailExportImportModel.Names);
					break;
				case TopTailSelected.TailVoSelected:
					loadProcessor.SetTailVO(topVo, TopTailExportImportModel.Names);
					break;
			}

			loadProcessor.ReadCSVFile(colList.Cast<string>().ToArray());

			t = topVo;
			f = loadProcessor;
			#endregion
		}
		#endregion

		#region Write methods
		/// <summary>
		/// Renders topVo as a single comma-separated line before the grid rows are written. For
		/// each Names[i] it reads the property of that name and pads it by Length[i]; for example,
		/// values "7" and "AB" with widths 3 and -4 give "007,AB  ". GetNamedValue returns null
		/// when the property is missing or null, and the ToString call here is not guarded against
		/// that.
		/// </summary>
		public FileProcessorResult WriteCSVFile<P, C, TOPTAIL>(BDRTopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, TOPTAIL topVo, string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
						   = new BDRHierachicalFileExportImport<P, C>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));

			TOPTAIL _topVo = Activator.CreateInstance<TOPTAIL>();
			String topLine;
			String value;
			int i;

			String tailLine;
			String _value;

			switch(selected)
			{
				case TopTailSelected.TopVoSelected:
					topLine = "";
					value = "";
					for(i = 0; i < TopTailExportImportModel.Names.Length; i++)
					{
						value = bizIOUtil.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
						topLine += bizIOUtil.StringZeroFiller2(value, TopTailExportImportModel.Length[i]);
						topLine += "," ;
					}
					// Every field is followed by a comma, so the final character is removed to
					// leave only separators between fields.
					writeProcessor.SetTopLIneForExport(topLine.Remove(topLine.Length - 1, 1));
					break;
				case TopTailSelected.TailVoSelected:
					tailLine = "";
					_value = "";
					for(i = 0; i < TopTailExportImportModel.Names.Length; i++)
					{
						_value = bizIOUtil.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
						tailLine += bizIOUtil.StringZeroFiller2(_value, TopTailExportImportModel.Length[i]);
						tailLine += ",";
					}
					writeProcessor.SetTailLIneForExport(tailLine.Remove(tailLine.Length - 1, 1));
					break;
			}

			writeProcessor.FileName = fileName;
			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		/// <summary>
		/// Produces the same header or trailer as the CSV overload, but with the padded fields
		/// joined directly and no separators. The fixed widths alone mark where each field begins
		/// and ends.
		/// </summary>
		public FileProcessorResult WriteTXTFile<P, C, TOPTAIL>(BDRTopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, TOPTAIL topVo, string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
						   = new BDRHierachicalFileExportImport<P, C>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));


			TOPTAIL _topVo = Activator.CreateInstance<TOPTAIL>();
			String topLine;
			String value;
			int i;

			String tailLine;
			String _value;

			switch(selected)
			{
				case TopTailSelected.TopVoSelected:
					topLine = "";
					value = "";
					for(i = 0; i < TopTailExportImportModel.Names.Length; i++)
					{
						value = bizIOUtil.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
						topLine += bizIOUtil.StringZeroFiller2(value, TopTailExportImportModel.Length[i]);
					}
					writeProcessor.SetTopLIneForExport(topLine);
					break;
				case TopTailSelected.TailVoSelected:
					tailLine = "";
					_value = "";
					for (i = 0; i < TopTailExportImportModel.Names.Length; i++)
					{
						_value = bizIOUtil.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
						tailLine += bizIOUtil.StringZeroFiller2(_value, TopTailExportImportModel.Length[i]);
					}

					writeProcessor.SetTailLIneForExport(tailLine);
					break;
			}

			writeProcessor.FileName = fileName;
			return writeProcessor.WriteTXTFile(importExportModel.ParentNames);
			#endregion
		}

		public FileProcessorResult WriteCSVFile<P, C>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
						   = new BDRHierachicalFileExportImport<P, C>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		public FileProcessorResult WriteCSVFile<P, C>(string fileName, string headName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
						   = new BDRHierachicalFileExportImport<P, C>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));
			//고정해더 지정
			writeProcessor.SetMultiTitle(true);
			writeProcessor.SetTopLIneForExport(headName);
			writeProcessor.FileName = fileName;

			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		public FileProcessorResult WriteTXTFile<P, C>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P, C> bizIOUtil
						   = new BDRHierachicalFileExportImport<P, C>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P), typeof(C[]));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteTXTFile(importExportModel.ParentNames);
			#endregion
		}

		/// <summary>
		/// Single-level export from the grid. Each row carries only parent columns, so no child
		/// count or child values are written.
		/// </summary>
		public FileProcessorResult WriteCSVFile<P>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		/// <summary>
		/// Registers headName as the top line without calling SetMultiTitle.
		/// </summary>
		public FileProcessorResult WriteCSVFile<P>(string fileName, string headName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			//고정해더 지정
			writeProcessor.SetTopLIneForExport(headName);
			writeProcessor.FileName = fileName;

			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		public FileProcessorResult WriteTXTFile<P>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(gridToProcess, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteTXTFile(importExportModel.ParentNames);
			#endregion
		}

		/// <summary>
		/// Like WriteCSVFile&lt;P&gt;, but rows come from the voList passed to the constructor
		/// instead of a grid.
		/// </summary>
		public FileProcessorResult WriteCSVFile2<P>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(voList, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}

		public FileProcessorResult WriteCSVFile2<P>(string fileName, string headName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(voList, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			//고정해더 지정
			writeProcessor.SetTopLIneForExport(headName);
			writeProcessor.FileName = fileName;

			return writeProcessor.WriteCSVFile(importExportModel.ParentNames);
			#endregion
		}


		public FileProcessorResult WriteTXTFile2<P>(string fileName)
		{
			#region Logical flow
			BDRHierachicalFileExportImport<P> bizIOUtil
						   = new BDRHierachicalFileExportImport<P>(voList, importExportModel);
			FileProcessor writeProcessor = new FileProcessor(bizIOUtil, typeof(P));
			writeProcessor.FileName = fileName;
			return writeProcessor.WriteTXTFile(importExportModel.ParentNames);
			#endregion
		}
		#endregion
	}
	#endregion

	#region 단일행 Export Import 모델
	/// <summary>
	/// Describes the optional first or last line. Names[i] and Length[i] must pair up by index,
	/// because both are read with the same i.
	/// </summary>
	public class BDRTopTailExportImportModel
	{
		#region attributes
		private string[] names;
		private int[] length;

		public string[] Names
		{
			get { return names; }
			set { names = value; }
		}

		public int[] Length
		{
			get { return length; }
			set { length = value; }
		}
		#endregion
	}
	#endregion

	#region 계층 Export Import 모델
	/// <summary>
	/// Describes the data rows: parent property names and widths, plus the names and widths of each
	/// child's properties, repeated once per child.
	/// </summary>
	public class BDRHierachicalExportImportModel
	{
		#region attributes
		private string[] parentNames;
		private int[] parentLength;
		private string[] childNames;
		private int[] childLength;

		public string[] ParentNames
		{
			get { return parentNames; }
			set { parentNames = value; }
		}

		public int[] ParentLength
		{
			get { return parentLength; }
			set { parentLength = value; }
		}

		public string[] ChildNames
		{
			get { return childNames; }
			set { childNames = value; }
		}

		public int[] ChildLength
		{
			get { return childLength; }
			set { childLength = value; }
		}

		#endregion

		/// <summary>
		/// Returns true only when every name array has a width array of equal length. It throws
		/// NullReferenceException if any of the four arrays is null.
		/// </summary>
		public bool CheckValidationLogic()
		{
			if(parentNames.Length == parentLength.Length && childNames.Length == childLength.Length)
				return true;
			else
				return false;
		}
	}
	#endregion

	#region 계층 Export Import 모델
	/// <summary>
	/// Holds the per-file parse position in rowIndex. Because the Load and Write methods create a
	/// new instance for each file, rowIndex always starts at 0 for a fresh file.
	/// </summary>
	public class BDRHierachicalFileExportImport<P, C>
		: JALDETRO.UIFramework.FileExportImport
	{
		#region Attributes
		private int rowIndex = 0;
		Type childVo;
		/// <summary>
		/// Holds the source rows for export. ParseOutCSV and ParseOutTXT index it by rowIndex to
		/// find each row's child array, so the processor must call them in list order.
		/// </summary>
		IList parentVoList;
		private BDRTopTailExportImportModel TopTailExportImportModel;
		private BDRHierachicalExportImportModel importExportModel;
		#endregion

		#region Constructors
		public BDRHierachicalFileExportImport(object[] voList, BDRHierachicalExportImportModel importExportModel, BDRTopTailExportImportModel TopTailExportImportModel)
			: base(voList)
		{
			rowIndex = 0;
			parentVoList = voList;
			childVo = typeof(C);
			this.importExportModel = importExportModel;
			this.TopTailExportImportModel = TopTailExportImportModel;
		}

		public BDRHierachicalFileExportImport(JALDETRODataGrid gridToProcess, BDRHierachicalExportImportModel importExportModel)
			: base(gridToProcess)
		{
			rowIndex = 0;
			// The grid's ItemsSource must implement IList, otherwise this cast throws.
			parentVoList = (IList)gridToProcess.ItemsSource;
			childVo = typeof(C);
			this.importExportModel = importExportModel;
		}
		#endregion

		#region Utility methods
		/// <summary>
		/// On row 0 (rowIndex 0), pads the first Names.Length fields using the top/tail widths and
		/// returns every field. On each later row, it pads the parent fields, reads the child count
		/// that follows them, builds a C[] from the flat child fields, and returns only the parent
		/// values plus that array.
		/// </summary>
		public override object[] ParseInCSV(string line)
		{
			#region Logical flow

			//,로 분리
			object[] result = line.Split(',');

			//첫번째 줄은 Top VO 모델로 처리한다.
			if (rowIndex >= 1)
			{
				#region Parent VO갯수만큼 병합
				for (int i = 0; i < importExportModel.ParentNames.Length; i++)
				{
					// This loop counts ParentNames while the child count is read at
					// ParentLength.Length; CheckValidationLogic is what makes these two agree.
					result[i] = StringZeroFiller(result[i].ToString(), importExportModel.ParentLength[i]);
				}
				#endregion

				//Child Count를 가져온다.
				string _str = result[importExportModel.ParentLength.Length].ToString();
				C[] cVO = null;

				int cvoCount;
				// If the count field is not an integer, cVO stays null and the row is returned
				// with a null child array.
				if (int.TryParse(_str, out cvoCount))
				{
					cVO = new C[cvoCount];
					//Child VO에 선언된 변수의 갯수만큼의 루프
					int _length = importExportModel.ChildNames.Length;
					//실제로 찍혀있는 Child VO의 수만큼의 루프.
					int _count = cvoCount;

					for (int i = 0; i < _count; i++)
					{
						#region Child VO Loop
						C cvoDetail = Activator.CreateInstance<C>();
						for (int j = 0; j < _length; j++)
						{
							#region Child VO Value Loop
							//공통헤더가 있는 위치로부터 1을 더하고 Child VO의 Length * Child VO의 Loop 횟수만큼 더함
							int elementIndex = importExportModel.ParentLength.Length + 1 + _length * i + j;
							int length = importExportModel.ChildLength[j];
							result[elementIndex] = StringZeroFiller(result[elementIndex].ToString(), length);

							// The padded text is converted to the property's type by
							// SetNamedValue, so a width of -1 on a numeric child strips leading
							// zeros before parsing.
							SetNamedValue(importExportModel.ChildNames[j], cvoDetail, typeof(C), result[elementIndex].ToString());
							#endregion
						}// !for
						cVO[i] = cvoDetail;
						#endregion
					}// !for
				}//!if

				rowIndex++;

				#region result 배열을 다시 초기화 하는 작업
				// Any trailing fields beyond the parent values and the count are dropped, so the
				// processor sees exactly ParentLength.Length + 1 values.
				object[] resultTemp = new object[importExportModel.ParentLength.Length + 1];
				for (int i = 0; i < importExportModel.ParentLength.Length; i++)
				{
					resultTemp[i] = result[i];
				}
				resultTemp[importExportModel.ParentLength.Length] = cVO;
				#endregion

				return resultTemp;
			}
			else
			{
				#region 첫 행 처리
				for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
				{
					result[i] = StringZeroFiller(result[i].ToString(), TopTailExportImportModel.Length[i]);
				}

				rowIndex++;
				return result;
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Pads a field on import. Positive width left-pads with '0' up to that many characters
		/// ("42", 5 → "00042"), and a longer value is left unchanged. Negative width reparses the
		/// value as a long ("00042" → "42"), which throws on non-numeric text. Zero width returns
		/// the input as it is.
		/// </summary>
		private String StringZeroFiller(String _literalElement, int length)
		{
			#region Logical flow
			String str = "";
			if (length != 0)
			{
				if (length > 0)
				{
					for (int i = 0; i < (length - (_literalElement.Length)); i++)
						str += "0";
					str += _literalElement;
				}
				if (length < 0)
				{
					str = long.Parse(_literalElement).ToString();
				}
				return str;
			}
			else
				return _literalElement;
			#endregion
		}

		/// <summary>
		/// Pads a field on export, measuring width in Encoding.Default bytes rather than
		/// characters. Positive width left-pads with '0' ("42", 5 → "00042"). Negative width
		/// right-pads with spaces to -length bytes ("AB", -5 → "AB   ") or keeps only the first
		/// -length bytes when the value is longer ("ABCDEFG", -3 → "ABC" for single-byte text).
		/// </summary>
		public String StringZeroFiller2(String _literalElement, int length)
		{
			#region Logical flow
			String str = "";
			if (length != 0)
			{
				if (length > 0)
				{
					for (int i = 0; i < (length - (Encoding.Default.GetByteCount(_literalElement))); i++)
						str += "0";
					str += _literalElement;
				}
				if (length < 0)
				{
					str = _literalElement;
					//선언된 바이트 수보다 긴 데이터가 들어올 경우.
					if (Encoding.Default.GetByteCount(_literalElement) > (-length))
					{
						byte[] buffer = Encoding.Default.GetBytes(_literalElement);
						str = Encoding.Default.GetString(buffer, 0, -length);
					}
					else
					{
						for (int i = 0; i < (-length - (Encoding.Default.GetByteCount(_literalElement))); i++)
							str += " ";
					}
				}
				return str;
			}
			else
				return _literalElement;
			#endregion
		}

		/// <summary>
		/// Finds the property by an exact, case-sensitive name match and returns its value. It
		/// returns null when no property has that name, so a caller that calls ToString must handle
		/// NullReferenceException both for a missing property and for a null value.
		/// </summary>
		public object GetNamedValue(String name, Object item, Type t)
		{
			#region Logical flow
			PropertyInfo[] fields = GetValueObjectProperties(t);//Reflection fields information.
			for (int j = 0; j < fields.Length; j++)
			{
				if (name.Equals(fields[j].Name))
				{
					return fields[j].GetValue(item, null);
				}
			}
			return null;
			#endregion
		}

		/// <summary>
		/// Converts value into the property's type by matching the type name; properties of any
		/// other type, including nullable ones, are left unset. Numeric text that fails to parse
		/// throws, which ends the import of that row.
		/// </summary>
		void SetNamedValue(String name, Object item, Type t, string value)
		{
			#region Logical flow
			PropertyInfo[] fields = GetValueObjectProperties(t);//Reflection fields information.
			for (int j = 0; j < fields.Length; j++)
			{
				if (name.Equals(fields[j].Name))
				{
					if (fields[j].PropertyType.Name.Equals("Int16"))
					{
						fields[j].SetValue(item, short.Parse(value), null);
					}
					else if (fields[j].PropertyType.Name.Equals("Int32"))
					{
						Int32 value1 = Int32.Parse(value);
						fields[j].SetValue(item, value1, null);
					}
					else if (fields[j].PropertyType.Name.Equals("Int64"))
					{
						fields[j].SetValue(item, long.Parse(value), null);
					}
					else if(fields[j].PropertyType.Name.Equals("Double"))
					{
						double value1 = double.Parse(value);
						fields[j].SetValue(item, value1, null);
					}
					else if (fields[j].PropertyType.Name.Equals("Decimal"))
					{
						Decimal value1 = decimal.Parse(value);
						fields[j].SetValue(item, value1, null);
					}
					else if (fields[j].PropertyType.Name.Equals("String"))
					{
						String value1 = value;
						fields[j].SetValue(item, value1, null);
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Writes one CSV data row: the padded parent fields, then the child count, then each
		/// child's properties in ChildNames order, all separated by commas. line[i] is padded with
		/// ParentLength[i], so line must not have more entries than ParentLength.
		/// </summary>
		public override string ParseOutCSV(object[] line)
		{
			#region Logical flow
			String output = "";
			C[] cVO = null;
			object pvo = new object();

			for (int i = 0; i < line.Length; i++)
			{
				output += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
				output += ",";
			}

			P VO = (P)parentVoList[rowIndex];

			PropertyInfo[] pvosProperty = GetValueObjectProperties(typeof(P));
			// The loop does not stop on a match, so if P has several C[] properties, the last one
			// returned by reflection wins.
			for (int j = 0; j < pvosProperty.Length; j++)
			{
				if (pvosProperty[j].PropertyType.Equals(typeof(C[])))
				{
					cVO = (C[])pvosProperty[j].GetValue(VO, null);
				}
			}

			if (cVO != null)
			{
				pvo = new Object();
				output = output + cVO.Length;
				output += ",";

				PropertyInfo[] fields = GetValueObjectProperties(typeof(C));

				foreach (C subVO in cVO)
				{
					for (int i = 0; i < importExportModel.ChildNames.Length; i++)
					{
						String str;
						try
						{
							// A missing child property or a null value becomes an empty string,
							// which StringZeroFiller2 then pads like any other value.
							str = GetNamedValue(importExportModel.ChildNames[i], subVO, typeof(C)).ToString();
						}
						catch (System.NullReferenceException)
						{
							str = "";
						}
						str = StringZeroFiller2(str, importExportModel.ChildLength[i]);
						output += str;
						output += ",";
					}
				}
			}
			else
			{
				// A null child array is written as a count of 0, with no child fields following
				// it.
				output = output + 0;
				output += ",";
			}
			// Advancing here keeps rowIndex aligned with parentVoList for the next call.
			rowIndex++;

			return output.Remove(output.Length - 1, 1);
			#endregion
		}

		/// <summary>
		/// Writes one fixed-width text row in the same order as ParseOutCSV but with no separators.
		/// The child count takes exactly 3 bytes (7 → "007", null → "000"), and each row ends with
		/// a carriage return.
		/// </summary>
		public override string ParseOutTXT(object[] line)
		{
			#region Logical flow
			String output = "";
			C[] cVO = null;
			object pvo = new object();

			for (int i = 0; i < line.Length; i++)
			{
				output += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
			}

			P VO = (P)parentVoList[rowIndex];

			PropertyInfo[] pvosProperty = GetValueObjectProperties(typeof(P));
			for (int j = 0; j < pvosProperty.Length; j++)
			{
				if (pvosProperty[j].PropertyType.Equals(typeof(C[])))
				{
					cVO = (C[])pvosProperty[j].GetValue(VO, null);
				}
			}

			if (cVO != null)
			{
				pvo = new Object();
				output += StringZeroFiller2(cVO.Length.ToString(), 3);
				output = output ?? "";

				PropertyInfo[] fields = GetValueObjectProperties(typeof(C));

				foreach (C subVO in cVO)
				{
					for (int i = 0; i < importExportModel.ChildNames.Length; i++)
					{
						String str;
						try
						{
							str = GetNamedValue(importExportModel.ChildNames[i], subVO, typeof(C)).ToString();
						}
						catch (System.NullReferenceException)
						{
							str = "";
						}
						str = StringZeroFiller2(str, importExportModel.ChildLength[i]);
						output += str;
					}
				}
			}
			else
			{
				output += "000";
			}
			output += "\r";
			rowIndex++;

			return output;
			#endregion
		}

		/// <summary>
		/// abstractVO에 선언된 Attribute를 제외하고 리턴합니다.
		/// </summary>
		/// <returns>PropertyInfo 타입의 배열입니다.</returns>
		private PropertyInfo[] GetValueObjectProperties(Type t)
		{
			#region Logical flow
			// Returns the type's public properties minus those declared on a type named
			// abstractVO. Property lookups and the search for the child array therefore ignore the
			// base-class properties.
			PropertyInfo[] fields = t.GetProperties();
			System.Collections.ArrayList arrFields = new System.Collections.ArrayList();

			for (int i = 0; i < fields.Length; i++)
			{
				if (!fields[i].DeclaringType.Name.Equals("abstractVO"))
					arrFields.Add(fields[i]);
			}

			PropertyInfo[] result = new PropertyInfo[arrFields.Count];
			arrFields.CopyTo(result);

			return result;
			#endregion
		}
		#endregion
	}

	#endregion
}
