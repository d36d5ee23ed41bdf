global using zIpZ = FontNameType;
