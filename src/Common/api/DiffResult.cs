/*
 * A serializable record for one block of a comparison between an original and a modified sequence.
 * It stores whether the block changed, plus its start and length on each side. ToString formats
 * all five values on one line.
 */
using System;
/// <summary>
/// 差分レコード
/// </summary>
namespace info.valdarix.Common.api
{
    [Serializable]
    public class DiffResult
    {
        /// <summary>
        /// 修正フラグ
        /// </summary>
        public bool Mod;
        /// <summary>
        /// 原本開始位置
        /// </summary>
        public int OrgStart;
        /// <summary>
        /// 原本終わりの位置
        /// </summary>
        public int OrgLength;
        /// <summary>
        /// 修正本開始位置
        /// </summary>
        public int ModStart;
        /// <summary>
        /// 修正本終わりの位置
        /// </summary>
        public int ModLength;

        /// <summary>
        /// The lengths are left at their default of 0, so new DiffResult(true, 3, 5) prints "Mod,
        /// OrgStart:3, OrgLen:0, ModStart:5, ModLen:0" unless the public length fields are set
        /// afterwards.
        /// </summary>
        public DiffResult(bool modified, int orgStart, int modStart)
        {
            this.Mod = modified;
            this.OrgStart = orgStart;
            this.ModStart = modStart;
        }

        public DiffResult(bool modified, int orgStart, int orgLength, int modStart, int modLength)
        {
            this.Mod = modified;
            this.OrgStart = orgStart;
            this.OrgLength = orgLength;
            this.ModStart = modStart;
            this.ModLength = modLength;
        }

        public override string ToString()
        {
            return (this.Mod ? "Mod" : "Same") +
                   ", OrgStart:" + this.OrgStart + ", OrgLen:" + this.OrgLength +
                   ", ModStart:" + this.ModStart + ", ModLen:" + this.ModLength;
        }
    }
}
