// The names under which the page, the designer and the script commands know the drawing
// components: shape base, line, arrow, rectangle and circle.
global using z5mZ = OZON.DrawingComp;
global using zJmZ = OZON.LineComp;
global using zXlZ = OZON.ArrowComp;
