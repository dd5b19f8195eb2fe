using System;

public static class AllShared
{
    // The text's characters in a new array of exactly inLength bytes, zero-padded or cut.
    public static void InsertStringWithFixedLength(out byte[] outBytes, string inText, int inLength)
    {
        outBytes = new byte[inLength];
        for (int i = 0; i < Math.Min(inText.Length, inLength); i++)
        {
            outBytes[i] = (byte)inText[i];
        }
    }
}
