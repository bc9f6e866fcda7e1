// Stands in for the native control's pop-up completion list: its items with their text, image
// index and data. Drawing the list window is left out.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CodeSense.Stubs
{
	public class StandInCodeList : ICodeList
	{
		private class Item
		{
			public string Text;
			public int Image, Data;
		}

		private readonly List<Item> items = new List<Item>();
		public bool Destroyed, HotTracking;
		public stdole.IFontDisp Font;

		// An omitted optional argument arrives as Type.Missing.
		private static int ToInt(object value, int omitted) => value is Missing ? omitted : Convert.ToInt32(value);

		public int AddItem(string strAdd, object ImageIndex, object ItemData) => InsertItem(items.Count, strAdd, ImageIndex, ItemData);

		public int InsertItem(int lIndex, string strAdd, object ImageIndex, object ItemData)
		{
			items.Insert(lIndex, new Item { Text = strAdd, Image = ToInt(ImageIndex, -1), Data = ToInt(ItemData, 0) });
			return lIndex;
		}

		public string GetItemText(int ItemIndex) => items[ItemIndex].Text;
		public int GetItemData(int ItemIndex) => items[ItemIndex].Data;

		public int FindString(string strFind, object bAcceptPartial)
		{
			int index = items.FindIndex(item => item.Text == strFind);
			if (index < 0 && !(bAcceptPartial is Missing) && Convert.ToBoolean(bAcceptPartial))
				index = items.FindIndex(item => item.Text.StartsWith(strFind, StringComparison.Ordinal));
			return index;
		}

		public void Destroy() => Destroyed = true;
		public void DeleteItem(int ItemIndex) => items.RemoveAt(ItemIndex);
		public void EnableHotTracking(object bEnable) => HotTracking = bEnable is Missing || Convert.ToBoolean(bEnable);
		public void let_Font(stdole.IFontDisp ppFont) => Font = ppFont;
	}
}
