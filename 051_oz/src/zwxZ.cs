global using zwxZ = OZWPFViewer_Lib.OZInteger;
global using zvxZ = OZWPFViewer_Lib.OZDouble;
