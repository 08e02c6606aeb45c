/*
 * Contract for byte-array encryption and decryption, keyed through S_SetKey's untyped arguments.
 */
namespace GameLogicNet.Pack
{
    public interface Security
    {
        byte[] S_Encrypt(byte[] buffer);
        byte[] S_Decrypt(byte[] buffer);
        void S_SetKey(params object[] keys);
    }
}
