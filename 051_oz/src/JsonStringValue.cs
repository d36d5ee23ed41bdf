/*
 * Wraps a string as a JSON value of kind 3: stringify returns JSONObject.ConvertString's form,
 * while getString and getString_stringify return the raw string.
 */
using System;
using System.Windows;
using common.io;
using System.Windows.Controls;
using System.Windows.Ink;

internal class JsonStringValue : JSONValue {
	private String value;

	public JsonStringValue( String v )
		: base( 3 ) {
		value = v;
	}

	public override String getString() {
		return value;
	}

	public override String stringify() {
		return JSONObject.ConvertString( value );
	}

	public override String getString_stringify() {
		return value;
	}
}
