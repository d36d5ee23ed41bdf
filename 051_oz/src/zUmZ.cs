// The input components' base: the engine's files name the fill-in field class InputComponent zUmZ.
global using zUmZ = valnolin.client.data.forminput.InputComponent;
