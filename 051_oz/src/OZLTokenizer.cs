/*
 * Splits str_ into tokens separated by the whole tokenizer_ string and keeps a read position in
 * curPos_, which nextTok advances and hasMoreTok only reads. Adjacent delimiters give empty
 * tokens, but a trailing delimiter gives none: for "a,,b" with "," the calls return "a", "", "b",
 * while "a," yields only "a".
 */
using System;

/**
 * This class splits a string into tokens separated by a delimiter string.
 */

/*module util.StreamReader*/
internal class OZLTokenizer : IDisposable
{

    protected String str_;
    protected String tokenizer_;
    protected int curPos_;
    protected int tokenLength_;

    public void Dispose()
    {
        this.str_ = null;
        this.tokenizer_ = null;
    }

    /// <summary>
    /// After the last token curPos_ stays at the string length, so every further call returns "".
    /// </summary>
    public String nextTok()
    {
        int index = str_.IndexOf(tokenizer_, curPos_);
        if (index == -1)
        {
            if (curPos_ < JavaStringMethods.length(str_))
            {
                index = JavaStringMethods.length(str_);
            }
            else
            {
                return "";
            }
        }
        String token = JavaStringMethods.substring(str_, (int)curPos_, index);
        if (index != JavaStringMethods.length(str_))
        {
            curPos_ = (int)(index + tokenLength_);
        }
        else
        {
            curPos_ = index;
        }

        return token;
    }

    public bool hasMoreTok()
    {
        int index = str_.IndexOf(tokenizer_, curPos_);

        if (index > -1)
        {
            return true;
        }
        return (JavaStringMethods.length(str_)) > curPos_;
    }

    public void SetToken(String tok)
    {
        tokenizer_ = tok;
        tokenLength_ = tok == null ? 0 : JavaStringMethods.length(tok);
    }

    public OZLTokenizer(String str, String tokenizer)
    {
        str_ = str;
        tokenizer_ = tokenizer;
        curPos_ = 0;
        tokenLength_ = JavaStringMethods.length(tokenizer_);
    }
}
