// The parameter list of a data request is ParameterList; the client classes name it so too.
global using ParamList = ParameterList;
global using CJParameterModelList = ParameterList;
global using CJParameterSource = ParameterList;
global using ParameterMap = ParameterList;
global using CJParameterEntity = ParameterPair;
