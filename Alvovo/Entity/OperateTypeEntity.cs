/*
 * Plain data holder with four settable properties and no logic or validation.
 */
namespace Alvovo.Entity
{
    public class OperateTypeEntity
    {
        public int OperateMode { get; set; }
        public int OperateType { get; set; }
        /// <summary>
        /// Defaults to null until assigned, while the integer properties default to zero.
        /// </summary>
        public string OperateContent { get; set; }
        public int OperateGNumber { get; set; }
    }
}
