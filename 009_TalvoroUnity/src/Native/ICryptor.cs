namespace Talvoro.Unity.Native
{
    /// <summary>
    /// 暗号化・復号化
    /// </summary>
    public interface ICryptor
    {
        /// <summary>
        /// Decrypt must undo Encrypt for the same data.
        /// </summary>
        byte[] Encrypt(byte[] data);
        byte[] Decrypt(byte[] data);
    }

    public interface IScrambler
    {
        /// <summary>
        /// 難読化
        /// </summary>
        /// <param name="data">Encrypt後のデータ</param>
        /// <param name="offset">データ開始位置</param>
        /// <param name="count">データ長</param>
        /// <param name="streamPos">ストリームポジション</param>
        /// <param name="length">ストリームのトータル長</param>
        void Obfuscate(byte[] data, int offset, int count, long streamPos, long length);

        /// <summary>
        /// 難読化解除
        /// </summary>
        /// <param name="data">Decrypt前のデータ</param>
        /// <param name="offset">データ開始位置</param>
        /// <param name="count">データ長</param>
        /// <param name="streamPos">ストリームポジション</param>
        /// <param name="length">ストリームのトータル長</param>
        void Deobfuscate(byte[] data, int offset, int count, long streamPos, long length);
    }

    /// <summary>
    /// 改ざん対策
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// CheckValidation compares data with a hash made by GetHash.
        /// </summary>
        string GetHash(byte[] data);

        /// <summary>
        /// 検証
        /// </summary>
        /// <param name="data"></param>
        /// <param name="hash"></param>
        /// <returns>true:正しいデータ false:改ざんデータ</returns>
        bool CheckValidation(byte[] data, string hash);
    }
}
