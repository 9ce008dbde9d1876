namespace Alvavik.BusinessHybrid
{
	public class SystemOptionsData : _SystemOptions
	{

		/// <summary>
		/// Moves the current row: it is left on the matching setting, or past the last row when
		/// none matches.
		/// </summary>
		public bool HasKey(string key)
		{
			if (this.RowCount <= 0)
				return false;

			this.Rewind();
			// loop through all the keys to see if we have any settings already in this column.
			do
			{
				if (this.Setting == key)
					return true;
			} while(this.MoveNext());
			return false;
		}

		public void SetValue(string category, string key, string value, EDataTypes type)
		{
			// An existing key only has Data replaced; category and type keep their stored values.
			if (this.HasKey(key))
				this.Data = value.ToString();
			else
			{
				AddNew();
				this.Category = category;
				this.Setting = key;
				this.Data = value;
				this.DataType = (int)type;
			}
		}
	}
}
