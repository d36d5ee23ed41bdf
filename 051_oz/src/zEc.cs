/*
 * Packs four integer fields into a 4-byte layout in the order Header, Password, FormModify, Data,
 * and reads them back in the same order; constructors set any omitted fields to zero.
 */
using System;internal class VersionRecord{
	public int Header;public int Password;public int FormModify;public int Data;public VersionRecord():this(0,0,0,0){
	}public VersionRecord(int header,int password,int formmodi):this(header,password,formmodi,0){
	}public VersionRecord(int header,int password):this(header,password,0,0){
	}public VersionRecord(int header):this(header,0,0,0){
	}public VersionRecord(int header,int password,int formmodi,int data){
		Header=header;Password=password;FormModify=formmodi;Data=data;
	}public void GetBytes(ByteArrayStream bytes){
		// The byte cast keeps only the low 8 bits, so a Header of 300 is written as 44.
		ByteArrayStream buffer=new ByteArrayStream();buffer.setLength(4);buffer.set(0,(byte)Header);buffer.set(1,(byte)Password);buffer.set(2,(byte)FormModify);buffer.set(3,(byte)Data);bytes.writeBytes(buffer,0,buffer.X46bq());buffer=null;
	}public void SetVersion(ByteArrayStream bytes){
		// A null stream, or one of any other length, leaves all four fields unchanged.
		if(bytes==null||bytes.X46bq()!=4){
		return;
		}Header=bytes.get(0);Password=bytes.get(1);FormModify=bytes.get(2);Data=bytes.get(3);
	}
}
