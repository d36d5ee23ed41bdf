/*
 * Hosts one script engine for a report: XBgcq creates the engine and binds constant-holder objects
 * under script names, and must run before RunScript, InvokeCallBackJSFunc, FindFunction or XDgcq,
 * which all use x4ddQ. Script pieces are gathered into scriptBuffer while lineKeyMap records each
 * piece's 1-based starting line and key name. Copy and Append merge another host's text and map;
 * Append shifts the line numbers and, once the engine exists, runs the merged text at once. XGYq
 * produces the full program text, and RunScript binds Global and ReportTemplate before running
 * text. Callbacks are stored with a snapshot of the template's event state and later run by
 * 1-based handle, with that state swapped in and restored afterwards.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Text;
using System.Threading;

internal sealed class ScriptHost
{
	/// <summary>
	/// The number a host's first piece starts on.
	/// </summary>
	private const int FirstLineNumber = 1;
	/// <summary>
	/// Line the next added piece will begin on; AddJScript and AddJScriptLine advance it by the
	/// piece's newline count plus one.
	/// </summary>
	private int nextLineNumber;
	/// <summary>
	/// Managed thread id of the thread that ran XBgcq.
	/// </summary>
	public long x2ddQ;
	/// <summary>
	/// Set at the very start of XBgcq, before the try, so it stays true even when initialization
	/// fails; Append uses it to choose between running appended code and buffering it.
	/// </summary>
	public bool x3ddQ = false;
	/// <summary>
	/// Null until XBgcq creates it.
	/// </summary>
	public ScriptEngine x4ddQ;
	public string scriptMessage = "";
	/// <summary>
	/// Concatenated script text; each AddJScript piece is followed by one newline, so the next
	/// piece starts on a fresh line.
	/// </summary>
	private System.Text.StringBuilder scriptBuffer = new System.Text.StringBuilder();
	/// <summary>
	/// Maps each piece's starting line to its key name; Copy and Append walk it from getMin onward
	/// with nextEntry.
	/// </summary>
	private OZTreeMap<int, string> lineKeyMap = new OZTreeMap<int, string>();
	/// <summary>
	/// These four lists are parallel: entry i of each belongs to the callback whose handle is i +
	/// 1.
	/// </summary>
	private OZList<ScriptFunction> callbacks = new OZList<ScriptFunction>();
	private IntArray callbackEvents = new IntArray();
	private OZList<IntArray> callbackEventStacks = new OZList<IntArray>();
	private IntArray callbackMainScreens = new IntArray();

	public ScriptHost()
	{
		this.nextLineNumber = 1;
	}

	/// <summary>
	/// Creates the engine and exposes each constant-holder object as a script global named after
	/// its class, so scripts can refer to, for example, ArrowShapeConst directly. Returns false
	/// after logging if any step throws; names bound before that point stay on the new engine.
	/// </summary>
	public bool XBgcq()
	{
		this.x3ddQ = true;

		try
		{
			this.x2ddQ = Thread.CurrentThread.ManagedThreadId;
			this.x4ddQ = new ScriptEngine();

			this.x4ddQ.SetParameter("ArrowShapeConst", new valnolin.client.shape.cmd.ArrowShapeConst());
			this.x4ddQ.SetParameter("ArrowTypeConst", new valnolin.client.shape.cmd.ArrowTypeConst());
			this.x4ddQ.SetParameter("AutoFontSizeConst", new valnolin.client.shape.cmd.AutoFontSizeConst());
			this.x4ddQ.SetParameter("BarcodeDataPositionConst", new valnolin.client.shape.cmd.BarcodeDataPositionConst());
			this.x4ddQ.SetParameter("BarcodeHorizontalAlignmentConst", new valnolin.client.shape.cmd.BarcodeHorizontalAlignmentConst());
			this.x4ddQ.SetParameter("BarcodeStyleConst", new valnolin.client.shape.cmd.BarcodeStyleConst());
			this.x4ddQ.SetParameter("BarcodeTitlePositionConst", new valnolin.client.shape.cmd.BarcodeTitlePositionConst());
			this.x4ddQ.SetParameter("BorderLocationConst", new valnolin.client.shape.cmd.BorderLocationConst());
			this.x4ddQ.SetParameter("BorderTypeConst", new valnolin.client.shape.cmd.BorderTypeConst());
			this.x4ddQ.SetParameter("ButtonAlignmentConst", new valnolin.client.shape.cmd.ButtonAlignmentConst());
			this.x4ddQ.SetParameter("ChartAreaFigureConst", new valnolin.client.shape.cmd.ChartAreaFigureConst());
			this.x4ddQ.SetParameter("ChartCustomBarTypeConst", new valnolin.client.shape.cmd.ChartCustomBarTypeConst());
			this.x4ddQ.SetParameter("ChartCustomStyleConst", new valnolin.client.shape.cmd.ChartCustomStyleConst());
			this.x4ddQ.SetParameter("ChartGaugeBarPositionConst", new valnolin.client.shape.cmd.ChartGaugeBarPositionConst());
			this.x4ddQ.SetParameter("ChartGaugeDataPositionConst", new valnolin.client.shape.cmd.ChartGaugeDataPositionConst());
			this.x4ddQ.SetParameter("ChartLabelTypeConst", new valnolin.client.shape.cmd.ChartLabelTypeConst());
			this.x4ddQ.SetParameter("ChartLegendPositionConst", new valnolin.client.shape.cmd.ChartLegendPositionConst());
			this.x4ddQ.SetParameter("ChartMarkFigureConst", new valnolin.client.shape.cmd.ChartMarkFigureConst());
			this.x4ddQ.SetParameter("ChartOutDirectionConst", new valnolin.client.shape.cmd.ChartOutDirectionConst());
			this.x4ddQ.SetParameter("ChartPieArrangeTypeConst", new valnolin.client.shape.cmd.ChartPieArrangeTypeConst());
			this.x4ddQ.SetParameter("ChartPieAxisLabelPositionConst", new valnolin.client.shape.cmd.ChartPieAxisLabelPositionConst());
			this.x4ddQ.SetParameter("ChartStyleConst", new valnolin.client.shape.cmd.ChartStyleConst());
			this.x4ddQ.SetParameter("ChartTextPositionConst", new oz.client.shape.cmd.ChartTextPositionConst());
			this.x4ddQ.SetParameter("ChartTickTypeConst", new oz.client.shape.cmd.ChartTickTypeConst());
			this.x4ddQ.SetParameter("ChartYCrossBetweenXConst", new oz.client.shape.cmd.ChartYCrossBetweenXConst());
			this.x4ddQ.SetParameter("DataFieldTypeConst", new oz.client.shape.cmd.DataFieldTypeConst());
			this.x4ddQ.SetParameter("DataTypeConst", new oz.client.shape.cmd.DataTypeConst());
			this.x4ddQ.SetParameter("DrawingTypeConst", new oz.client.shape.cmd.DrawingTypeConst());
			this.x4ddQ.SetParameter("EffectConst", new oz.client.shape.cmd.EffectConst());
			this.x4ddQ.SetParameter("ExportOptionConst", new oz.client.shape.cmd.ExportOptionConst());
			this.x4ddQ.SetParameter("FitToRightMarginConst", new oz.client.shape.cmd.FitToRightMarginConst());
			this.x4ddQ.SetParameter("GradientDirectionConst", new oz.client.shape.cmd.GradientDirectionConst());
			this.x4ddQ.SetParameter("GradientStartPositionConst", new oz.client.shape.cmd.GradientStartPositionConst());
			this.x4ddQ.SetParameter("GradientTypeConst", new oz.client.shape.cmd.GradientTypeConst());
			this.x4ddQ.SetParameter("GroupingRuleConst", new oz.client.shape.cmd.GroupingRuleConst());
			this.x4ddQ.SetParameter("HorizontalAlignmentConst", new oz.client.shape.cmd.HorizontalAlignmentConst());
			this.x4ddQ.SetParameter("ImageAlignmentConst", new oz.client.shape.cmd.ImageAlignmentConst());
			this.x4ddQ.SetParameter("LineTypeConst", new oz.client.shape.cmd.LineTypeConst());
			this.x4ddQ.SetParameter("MeasureUnitConst", new oz.client.shape.cmd.MeasureUnitConst());
			this.x4ddQ.SetParameter("GutterPositionConst", new oz.client.shape.cmd.GutterPositionConst());
			this.x4ddQ.SetParameter("NullTypeConst", new oz.client.shape.cmd.NullTypeConst());
			this.x4ddQ.SetParameter("PaperOrientationConst", new oz.client.shape.cmd.PaperOrientationConst());
			this.x4ddQ.SetParameter("PaperTypeConst", new oz.client.shape.cmd.PaperTypeConst());
			this.x4ddQ.SetParameter("ProtocolConst", new oz.client.shape.cmd.ProtocolConst());
			this.x4ddQ.SetParameter("RegionOutDirectionConst", new oz.client.shape.cmd.RegionOutDirectionConst());
			this.x4ddQ.SetParameter("ReportTypeConst", new oz.client.shape.cmd.ReportTypeConst());
			this.x4ddQ.SetParameter("RowHeightOptionConst", new oz.client.shape.cmd.RowHeightOptionConst());
			this.x4ddQ.SetParameter("SortOptionConst", new oz.client.shape.cmd.SortOptionConst());
			this.x4ddQ.SetParameter("SortOrderConst", new oz.client.shape.cmd.SortOrderConst());
			this.x4ddQ.SetParameter("SummaryTypeConst", new oz.client.shape.cmd.SummaryTypeConst());
			this.x4ddQ.SetParameter("SystemFieldNameConst", new oz.client.shape.cmd.SystemFieldNameConst());
			this.x4ddQ.SetParameter("TextAlignmentConst", new oz.client.shape.cmd.TextAlignmentConst());
			this.x4ddQ.SetParameter("TextDirectionConst", new oz.client.shape.cmd.TextDirectionConst());
			this.x4ddQ.SetParameter("HorizontalTextAlignmentConst", new oz.client.shape.cmd.HorizontalTextAlignmentConst());
			this.x4ddQ.SetParameter("VerticalTextAlignmentConst", new oz.client.shape.cmd.VerticalTextAlignmentConst());
			this.x4ddQ.SetParameter("WordWrapTypeConst", new oz.client.shape.cmd.WordWrapTypeConst());
			this.x4ddQ.SetParameter("WriteDirectionConst", new oz.client.shape.cmd.WriteDirectionConst());
			this.x4ddQ.SetParameter("BarcodeErrorOption", new oz.client.shape.cmd.BarcodeErrorOption());
			this.x4ddQ.SetParameter("DataToShowOnDataLabelConst", new oz.client.shape.cmd.DataToShowOnDataLabelConst());
			this.x4ddQ.SetParameter("QRECCConst", new oz.client.shape.cmd.QRECCConst());
			this.x4ddQ.SetParameter("QREncodingConst", new oz.client.shape.cmd.QREncodingConst());
			this.x4ddQ.SetParameter("SignImageFormatConst", new oz.client.shape.cmd.SignImageFormatConst());
			this.x4ddQ.SetParameter("HorizontalCheckAlignmentConst", new oz.client.shape.cmd.HorizontalCheckAlignmentConst());
			this.x4ddQ.SetParameter("CheckStyleConst", new oz.client.shape.cmd.CheckStyleConst());
			this.x4ddQ.SetParameter("MessageBoxOptionsConst", new oz.client.shape.cmd.MessageBoxOptionsConst());
			this.x4ddQ.SetParameter("ReBindTypeConst", new oz.client.shape.cmd.ReBindTypeConst());
			this.x4ddQ.SetParameter("PivotSummaryTypeConst", new oz.client.shape.cmd.PivotSummaryTypeConst());
			this.x4ddQ.SetParameter("HorizontalWriteDirectionConst", new oz.client.shape.cmd.HorizontalWriteDirectionConst());
			this.x4ddQ.SetParameter("VerticalWriteDirectionConst", new oz.client.shape.cmd.VerticalWriteDirectionConst());
			this.x4ddQ.SetParameter("BlankTypeConst", new oz.client.shape.cmd.BlankTypeConst());
			this.x4ddQ.SetParameter("DataMatrixEncodingConst", new oz.client.shape.cmd.DataMatrixEncodingConst());
			this.x4ddQ.SetParameter("ImagePickModeConst", new oz.client.shape.cmd.ImagePickModeConst());
			this.x4ddQ.SetParameter("MultiscreenInputTypeConst", new oz.client.shape.cmd.MultiscreenInputTypeConst());
			this.x4ddQ.SetParameter("MultiscreenVisibleTypeConst", new oz.client.shape.cmd.MultiscreenVisibleTypeConst());
			this.x4ddQ.SetParameter("MultiscreenEnableTypeConst", new oz.client.shape.cmd.MultiscreenEnableTypeConst());
			this.x4ddQ.SetParameter("RadarGridTypeConst", new oz.client.shape.cmd.RadarGridTypeConst());
			this.x4ddQ.SetParameter("LineDashTypeConst", new oz.client.shape.cmd.LineDashTypeConst());
			this.x4ddQ.SetParameter("TextInputModeConst", new oz.client.shape.cmd.TextInputModeConst());
			this.x4ddQ.SetParameter("CheckFrameStyleConst", new oz.client.shape.cmd.CheckFrameStyleConst());
			this.x4ddQ.SetParameter("KeyboardTypeConst", new oz.client.shape.cmd.KeyboardTypeConst());
			this.x4ddQ.SetParameter("MessageBoxOptionsConst", new oz.client.shape.cmd.MessageBoxOptionsConst());
			this.x4ddQ.SetParameter("ExcelPageOrderConst", new oz.client.shape.cmd.ExcelPageOrderConst());
			this.x4ddQ.SetParameter("FlatStyleConst", new oz.client.shape.cmd.FlatStyleConst());
			this.x4ddQ.SetParameter("TextInputModeConst", new oz.client.shape.cmd.TextInputModeConst());
			this.x4ddQ.SetParameter("BarcodeScanTypeConst", new oz.client.shape.cmd.BarcodeScanTypeConst());
			this.x4ddQ.SetParameter("ShootActionConst", new oz.client.shape.cmd.ShootActionConst());
			this.x4ddQ.SetParameter("ImageProcessTypeConst", new oz.client.shape.cmd.ImageProcessTypeConst());
			this.x4ddQ.SetParameter("ReturnKeyTypeConst", new oz.client.shape.cmd.ReturnKeyTypeConst());
			this.x4ddQ.SetParameter("LocationUpdateTypeConst", new oz.client.shape.cmd.LocationUpdateTypeConst());
			this.x4ddQ.SetParameter("InputTypeConst", new oz.client.shape.cmd.InputTypeConst());
			this.x4ddQ.SetParameter("GuidelineShapeConst", new oz.client.shape.cmd.GuidelineShapeConst());
			this.x4ddQ.SetParameter("SignInputModeConst", new oz.client.shape.cmd.SignInputModeConst());
			this.x4ddQ.SetParameter("UseAnimateGIFConst", new oz.client.shape.cmd.UseAnimateGIFConst());
			this.x4ddQ.SetParameter("SignPadViewTypeConst", new oz.client.shape.cmd.SignPadViewTypeConst());


		}
		catch (Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			return false;
		}

		return true;
	}

	//============================== JavaScript 구문 추가 =======================================
	public void AddJScript(string strKeyName, string strJScript) {
		int size = 0;
		int lastPos = -1;
		while((lastPos = strJScript.IndexOf('\n', lastPos + 1)) >= 0) size++;

		int startLine = this.nextLineNumber;
		this.nextLineNumber += size + 1;

		this.scriptBuffer.Append(strJScript);
		this.scriptBuffer.Append("\n");

		// The key is stored only under the piece's first line, not every line it spans.
		this.lineKeyMap.put(startLine, strKeyName);
	}

	/// <summary>
	/// Uses the same line accounting as AddJScript but adds nothing to scriptBuffer; it records the
	/// key and returns the starting line. With nextLineNumber 4 and text containing two newlines,
	/// it returns 4 and moves nextLineNumber to 7.
	/// </summary>
	public int AddJScriptLine(string strKeyName, string strJScript) {
		int size = 0;
		int lastPos = -1;
		while((lastPos = strJScript.IndexOf('\n', lastPos + 1)) >= 0) size++;

		int startLine = this.nextLineNumber;
		this.nextLineNumber += size + 1;

        this.lineKeyMap.put(startLine, strKeyName);
        return startLine;
	}


	/// <summary>
	/// Appends cp's buffer after this host's text, copies its map entries under the same line
	/// numbers, and takes cp's nextLineNumber, so the numbers match the merged buffer only when
	/// this host started empty. Callbacks and the engine are not copied.
	/// </summary>
	public void Copy(ScriptHost cp)
	{
		this.nextLineNumber = cp.nextLineNumber;
		this.scriptBuffer.Append(cp.scriptBuffer);

		OZTreeMap<int, string>.Entry entry = cp.lineKeyMap.getMin();
		while (entry != null)
		{
			this.lineKeyMap.put(entry.getKey(), entry.getValue());
			entry = cp.lineKeyMap.nextEntry(entry);
		}
	}

	public void Append(ScriptHost cp, OZReportTemplate pReportTemplate)
	{
		int nStartLine = this.nextLineNumber - 1; //startLine을 0 base로 수정.
		OZTreeMap<int, string>.Entry entry = cp.lineKeyMap.getMin();
		while (entry != null)
		{
			this.lineKeyMap.put(nStartLine + entry.getKey(), entry.getValue());
			entry = cp.lineKeyMap.nextEntry(entry);
		}

		// Adds the number of lines the other host used, leaving out its own starting 1.
		this.nextLineNumber += cp.nextLineNumber - FirstLineNumber;
		// RunScript's result is ignored here, so a failed run shows only in the debug log that
		// RunScript writes.
		if (this.x3ddQ)
		{
			// Once initialized, the appended code runs right away inside the same
			// Global/ReportTemplate scopes that XGYq uses. It is not kept in the buffer.
			RunScript("with (Global){with (ReportTemplate){" + cp.scriptBuffer + "}}", nStartLine + 1, pReportTemplate.GetIDispatchImplGlobal(true), pReportTemplate.GetIDispatchImpl(true));
		}
		else
		{
			// No separator is added, because an AddJScript-built buffer already ends each piece
			// with a newline, so line counting continues unbroken.
			this.scriptBuffer.Append(cp.scriptBuffer);
		}
	}

	public string XGYq()
	{
		System.Text.StringBuilder sbFlush = new System.Text.StringBuilder();

		// Defines JSON only when the engine lacks it, and installs stringify, parse and the toJSON
		// methods each only if missing, so a native implementation is left untouched; the wrapping
		// function keeps helpers such as f, quote and str private.
		sbFlush.Append("if (typeof JSON !== 'object') {JSON = {};}(function () {'use strict';");

		// Pads to two digits: 7 becomes "07", while 12 is returned as is.
		sbFlush.Append("var f = function(n) {return n < 10 ? '0' + n : n;};");
		sbFlush.Append("if (typeof Date.prototype.toJSON !== 'function') {");
		// Date toJSON yields a UTC "YYYY-MM-DDTHH:MM:SSZ" string, or null when valueOf is not
		// finite; String, Number and Boolean return their primitive value.
		sbFlush.Append("Date.prototype.toJSON = function (key) {return isFinite(this.valueOf())? this.getUTCFullYear() + '-' +f(this.getUTCMonth() + 1) + '-' +f(this.getUTCDate())  + 'T' +f(this.getUTCHours()) + ':' +f(this.getUTCMinutes())   + ':' +f(this.getUTCSeconds())   + 'Z': null;};String.prototype.toJSON  =Number.prototype.toJSON  =Boolean.prototype.toJSON = function (key) {return this.valueOf();};}");
		sbFlush.Append("var cx = /[\\u0000\\u00ad\\u0600-\\u0604\\u070f\\u17b4\\u17b5\\u200c-\\u200f\\u2028-\\u202f\\u2060-\\u206f\\ufeff\\ufff0-\\uffff]/g, escapable = /[\\\\\\\"\\x00-\\x1f\\x7f-\\x9f\\u00ad\\u0600-\\u0604\\u070f\\u17b4\\u17b5\\u200c-\\u200f\\u2028-\\u202f\\u2060-\\u206f\\ufeff\\ufff0-\\uffff]/g,gap,indent,meta = {'\\b': '\\\\b','\\t': '\\\\t', '\\n': '\\\\n','\\f': '\\\\f','\\r': '\\\\r', '\"' : '\\\\\"','\\\\': '\\\\\\\\'},rep;var quote = function(string) {escapable.lastIndex = 0;return escapable.test(string) ? '\"' + string.replace(escapable, function (a) {var c = meta[a]; return typeof c === 'string' ? c : '\\\\u' + ('0000' + a.charCodeAt(0).toString(16)).slice(-4); }) + '\"' : '\"' + string + '\"';};");
		// str serializes holder[key] recursively: it applies toJSON and a replacer function first,
		// prints non-finite numbers as null, and grows gap by indent per nesting level, restoring
		// it from mind on the way out.
		sbFlush.Append("var str = function(key, holder) {var i, k, v, length, mind = gap, partial, value = holder[key]; if (value && typeof value === 'object' && typeof value.toJSON === 'function') { value = value.toJSON(key);}if (typeof rep === 'function') { value = rep.call(holder, key, value);}switch (typeof value) {case 'string': return quote(value);case 'number': return isFinite(value) ? String(value) : 'null';case 'boolean': case 'null': return String(value); case 'object': if (!value) {return 'null';}gap += indent; partial = []; if (Object.prototype.toString.apply(value) === '[object Array]') ");
		// Arrays keep every slot, writing null for values that serialize to nothing, while objects
		// drop such members; a replacer array limits object keys to its string entries.
		sbFlush.Append("{length = value.length; for (i = 0; i < length; i += 1) { partial[i] = str(i, value) || 'null';} v = partial.length === 0 ? '[]' : gap ? '[\\n' + gap + partial.join(',\\n' + gap) + '\\n' + mind + ']' : '[' + partial.join(',') + ']'; gap = mind; return v; }if (rep && typeof rep === 'object') {length = rep.length;for (i = 0; i < length; i += 1) {if (typeof rep[i] === 'string') {k = rep[i];v = str(k, value);if (v) {partial.push(quote(k) + (gap ? ': ' : ':') + v);}}}} else {for (k in value) {if (Object.prototype.hasOwnProperty.call(value, k)) {v = str(k, value);if (v) {partial.push(quote(k) + (gap ? ': ' : ':') + v);}}}}v = partial.length === 0 ? '{}' : gap ? '{\\n' + gap + partial.join(',\\n' + gap) + '\\n' + mind + '}' : '{' + partial.join(',') + '}'; gap = mind; return v;}};if (typeof JSON.stringify !== 'function') {JSON.stringify = function (value, replacer, space) {var i; gap = ''; indent = ''; ");
		// A numeric space becomes that many spaces (2 gives two spaces); a replacer that is
		// neither a function nor array-like throws Error('JSON.stringify'). parse first escapes
		// the characters matched by cx.
		sbFlush.Append("if (typeof space === 'number') {for (i = 0; i < space; i += 1) {indent += ' ';} } else if (typeof space === 'string') {indent = space;}rep = replacer;if (replacer && typeof replacer !== 'function' && (typeof replacer !== 'object' || typeof replacer.length !== 'number')) { throw new Error('JSON.stringify');}return str('', {'': value});};}if (typeof JSON.parse !== 'function') { JSON.parse = function (text, reviver) {var j;function walk(holder, key) {var k, v, value = holder[key];if (value && typeof value === 'object') {for (k in value) {if (Object.prototype.hasOwnProperty.call(value, k)) {v = walk(value, k);if (v !== undefined) {value[k] = v;} else {delete value[k];}}}}return reviver.call(holder, key, value);}text = text+\"\";cx.lastIndex = 0;if (cx.test(text)) {text = text.replace(cx, function (a) ");
		// eval runs only if the regex replacements reduce the text to brackets, commas, colons and
		// whitespace; otherwise Error('JSON.parse') is thrown. A reviver is applied bottom-up
		// through walk, deleting members for which it returns undefined.
		sbFlush.Append("{return '\\\\u' +('0000' + a.charCodeAt(0).toString(16)).slice(-4);});}if (/^[\\],:{}\\s]*$/.test(text.replace(/\\\\(?:[\"\\\\\\/bfnrt]|u[0-9a-fA-F]{4})/g, '@').replace(/\"[^\"\\\\\\n\\r]*\"|true|false|null|-?\\d+(?:\\.\\d*)?(?:[eE][+\\-]?\\d+)?/g, ']').replace(/(?:^|:|,)(?:\\s*\\[)+/g, ''))) {j = eval('(' + text + ')');return typeof reviver === 'function' ? walk({'': j}, '') : j;}throw new Error('JSON.parse');};}}());");

		// Inside the nested with blocks a free name is looked up on ReportTemplate first, then on
		// Global, then in the engine's global scope.
		sbFlush.Append("with (Global){with (ReportTemplate){\n");

		// The two closing braces end both with blocks after the buffered text.
		return sbFlush.ToString() + this.scriptBuffer + "}}";
	}

	public bool RunScript(string scriptText, object globalObj, object templateObj)
	{
		return this.RunScript(scriptText, 0, globalObj, templateObj);
	}

	/// <summary>
	/// A null globalObj or templateObj leaves the previously bound Global or ReportTemplate in
	/// place. Any exception, including one raised by the script, is logged and reported as false.
	/// </summary>
	public bool RunScript(string scriptText, int startLine, object globalObj, Object templateObj)
	{
		try
		{
			if (globalObj != null)
			{
				this.x4ddQ.SetParameter("Global", globalObj);
			}

			if (templateObj != null)
			{
				this.x4ddQ.SetParameter("ReportTemplate", templateObj);
			}

			this.x4ddQ.Run(scriptText);
		}
		catch (Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			return false;
		}

		return true;
	}

	/// <summary>
	/// Stores the callback with a snapshot of the template's current JS event value, a copy of its
	/// event-execute stack and its main-screen value, all at the same index. Returns the new count
	/// as the 1-based handle: the first registration returns 1 and lives at index 0.
	/// </summary>
	public int RegCallBackJSFunc(OZReportTemplate template, ScriptFunction callback)
	{
        this.callbacks.Add(callback); //callback 함수 등록

		int nEvent = template.XIkbq(); //JSEvent
		this.callbackEvents.Add(nEvent);

		IntArray pJSEventExcuteStack = template.XJkbq();
		// Copied element by element so later changes to the template's stack do not alter the
		// snapshot; a null stack yields an empty copy.
		IntArray pJSEventExcuteStackClone = new IntArray();
		int nIndex;
		if (pJSEventExcuteStack != null)
		{
			for (nIndex = 0; nIndex < pJSEventExcuteStack.GetCount(); nIndex++)
			{
				pJSEventExcuteStackClone.AddTail(pJSEventExcuteStack.GetAt(nIndex));
			}
		}
        this.callbackEventStacks.Add(pJSEventExcuteStackClone);

		int nMainScreen_JS = template.XPkbq(); //MainScreen
		this.callbackMainScreens.Add(nMainScreen_JS);

		return this.callbacks.GetCount();
	}

	/// <summary>
	/// Handle 0 and handles outside 1..count are ignored; handle 3 selects index 2.
	/// </summary>
	public void InvokeCallBackJSFunc(OZReportTemplate template, int fObj, object[] args)
	{
		if (fObj == 0) return;
		int iIndex = fObj;
		iIndex--;
		if (iIndex < 0 || iIndex >= this.callbacks.GetCount()) return;

		ScriptFunction JSCallBackFunc = this.callbacks.GetAt(iIndex);
		int nEvent = this.callbackEvents.GetAt(iIndex);

		IntArray pJSEventExcuteStack = this.callbackEventStacks.GetAt(iIndex);
		int nMainScreen_JS = this.callbackMainScreens.GetAt(iIndex);

        // Only the callback slot is cleared, so list lengths and the indexes behind other handles
        // stay unchanged, and the stored event data remain.
        this.callbacks.SetAt(iIndex, null); //메모리 해제 목적

		// Saves the template's current state so the finally block can put it back.
		int nJSEventExcute = template.XIkbq();
		IntArray pJSEventExcuteStackBak = template.XJkbq();
		int nMainScreen_JSBak = template.XPkbq();

        // The context's current template is switched to this template for the duration of the
        // call.
        OZReportTemplate BakTemplate = ViewerContext.XkSbq().xSedQ;
		ViewerContext.XkSbq().xSedQ = template;

		// The stored event bits are OR-ed into the current ones: current 1 and stored 2 give 3
		// during the call, and the finally block restores 1.
		template.SetJSEventExcute(nJSEventExcute | nEvent);
		template.SetJSEventExcuteStack(pJSEventExcuteStack);
		template.SetMainScreen_JS(nMainScreen_JS);

		try
		{
			bool bConstructor;

			// The function runs in the engine's global scope; the constructor flag is not used.
			this.x4ddQ.ExecuteFunction(JSCallBackFunc, this.x4ddQ.GlobalScope, out bConstructor, args);
		}
		catch (Exception ee)
		{
			// Errors are sent through zyuZ.SEND_ERROR and logged but not rethrown.
			zyuZ.SEND_ERROR(JavaStringMethods.getMessage(ee));
			ViewerException.printStackTrace_Debug(ee);
		}
		finally
		{
			// Runs even when the callback throws, restoring the stack, event value, main screen
			// and context template.
			template.SetJSEventExcuteStack(pJSEventExcuteStackBak);
			template.SetJSEventExcute(nJSEventExcute);
			template.SetMainScreen_JS(nMainScreen_JSBak);
			ViewerContext.XkSbq().xSedQ = BakTemplate;
		}
	}

	/// <summary>
	/// Looks the name up in the engine's global scope, so XBgcq must have run first.
	/// </summary>
	public ScriptObject FindFunction(string funcName)
	{
		return this.x4ddQ.GlobalScope[funcName];
	}

	/// <summary>
	/// Same scope in which InvokeCallBackJSFunc runs callbacks.
	/// </summary>
	public ScriptScope XDgcq()
	{
		return this.x4ddQ.GlobalScope;
	}

}
