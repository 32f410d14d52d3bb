namespace Parameters
{
	/// <summary>
	/// 認證授權快取
	/// <para>包含比較敏感授權資料的存放或快取</para>
	/// </summary>
	public interface IRightCache
	{
		/// <summary>
		/// 取得授權
		/// </summary>
		os_Right GetRights();

		/// <summary>
		/// 寫入授權
		/// </summary>
		void SaveRights(os_Right rights);
	}
}
