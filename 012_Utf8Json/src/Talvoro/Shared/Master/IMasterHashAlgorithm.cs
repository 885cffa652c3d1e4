namespace Talvoro.Shared.Master
{
    using System.Security.Cryptography;

    public interface IMasterHashAlgorithm
    {
        /// <summary>
        /// ハッシュアルゴリズムオブジェクトの作成
        /// </summary>
        /// <returns>ハッシュアルゴリズムオブジェクト</returns>
        HashAlgorithm CreateAlgorithm();

        /// <summary>
        /// テーブルバージョン値を計算
        /// </summary>
        /// <param name="algorithm">ハッシュアルゴリズム</param>
        /// <param name="table">テーブル</param>
        /// <returns>MasterHashで使用するバージョン値</returns>
        string CalcTableVersion(HashAlgorithm algorithm, MasterTable table);

        /// <summary>
        /// ハッシュリストのバージョン値を計算
        /// </summary>
        /// <param name="algorithm">ハッシュアルゴリズム</param>
        /// <param name="masterHashes">署名対象マスターハッシュ</param>
        /// <returns>MasterHashの配列署名値</returns>
        string CalcHashListVersion(HashAlgorithm algorithm, MasterHash[] masterHashes);
    }
}
