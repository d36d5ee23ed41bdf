/// <summary>
/// The text direction codes the drawing surfaces' DrawString2 takes as its type: 1 and 6 draw
/// across, 2 stacks the characters downward, 3 and 4 turn the line by -90 degrees and 5 draws
/// the reversed line turned by 90 degrees.
/// </summary>
internal enum ozFontVertical
{
    OZ_FONT_VERTICAL_HROLATION_NONE = 1,
    OZ_FONT_VERTICAL_ROLATION_90 = 2,
    OZ_FONT_VERTICAL_ROLATION_270 = 3,
    OZ_FONT_VERTICAL_HROLATION_270 = 4,
    OZ_FONT_VERTICAL_HROLATION_90 = 5,
    OZ_FONT_VERTICAL_CHECKFLAG = 6,
}
