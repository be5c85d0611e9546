/*
 * Holds a saved schedule as an ordered list of mode, file path and duration entries. SaveSequence
 * serializes it to JSON, and LoadSequence reads it back in the same order.
 */
using System.Collections.Generic;

namespace BelsaVex
{
	public class ScheduleSetting
	{
		/// <summary>
		/// LoadSequence rebuilds an entry from its mode when filePath is null, and from the file
		/// otherwise.
		/// </summary>
		public struct Setting
		{
			public Mode mode;

			public string filePath;

			public int duration;

			public Setting(Mode mode, string filePath, int duration)
			{
				this.mode = mode;
				this.filePath = filePath;
				this.duration = duration;
			}
		}


		public string fileSaveDescription = "AutoSequence Page Configurations";
		public List<Setting> settingList;

		public ScheduleSetting()
		{
			this.settingList = new List<Setting>();
		}

		public int Count
		{
			get
			{
				return this.settingList.Count;
			}
		}

		public Setting this[int index]
		{
			get
			{
				return this.settingList[index];
			}
		}

		public void AddSetting(Mode mode, string filePath, int duration)
		{
			this.settingList.Add(new Setting(mode, filePath, duration));
		}
	}
}
