/// <summary>
/// The RC4 stream cipher a PDF's standard security uses: the key schedules the state, and encrypt
/// turns the bytes into their cipher text in place (decrypting is the same operation).
/// </summary>
internal class Rc4Cipher
{
    private readonly byte[] state = new byte[256];
    private int x;
    private int y;

    public Rc4Cipher(byte[] key)
    {
        for (int i = 0; i < 256; i++)
        {
            state[i] = (byte)i;
        }
        int j = 0;
        for (int i = 0; i < 256; i++)
        {
            j = (j + state[i] + key[i % key.Length]) & 0xFF;
            byte t = state[i];
            state[i] = state[j];
            state[j] = t;
        }
    }

    public void encrypt(byte[] data)
    {
        for (int k = 0; k < data.Length; k++)
        {
            x = (x + 1) & 0xFF;
            y = (y + state[x]) & 0xFF;
            byte t = state[x];
            state[x] = state[y];
            state[y] = t;
            data[k] ^= state[(state[x] + state[y]) & 0xFF];
        }
    }
}
