namespace Alvovo.Entity
{
	/// <summary>
	/// 模式实体类
	/// </summary>
	public class ModeSetEntity
	{
		/// <summary>
		/// 模式
		/// </summary>
		public int mode { get; set; }

		/// <summary>
		/// 颜色索引
		/// </summary>
		public int colorIndex { get; set; }

		/// <summary>
		/// 灯光效果索引
		/// </summary>
		public int lightIndex { get; set; }
	}
}
