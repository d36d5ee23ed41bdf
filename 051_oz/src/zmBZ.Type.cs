global using zmBZ = StringUtil;
