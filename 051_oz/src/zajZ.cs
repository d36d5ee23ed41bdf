// The engine's obfuscated files name the point oz.internal.OZPoint zajZ (and zTxZ).
global using zajZ = oz.@internal.OZPoint;
global using zTxZ = oz.@internal.OZPoint;
