/*
 * Reads log packages from files through a cursor over file paths looked up for a time range. The
 * base repository keeps an index into the path array. The Move methods step that index within
 * bounds, and GetPackage builds a new LogPackage from the bytes of the current file. ForEach
 * resets the cursor, walks every package and then restores the cursor. The buffered subclass moves
 * the same cursor to a requested index and caches each package it builds under that index.
 */
using System;
using System.Collections.Generic;
using Kernel.Message;
using SYNOLIO.CommonUtilities;
using System.IO;

namespace SelviVex.Data
{
	public interface ILogsRepository
	{
		bool MoveNextPackage();
		bool MovePrevPackage();
		IPackage<Composite> GetPackage();
		void ForEach(Action<IPackage<Composite>> action);
		void ForEach(RecursiveAction<IPackage<Composite>> action);
	}
	public interface IPackage<T>
	{
		int Version { get; }
		DateTime StartTime { get; }
		string XmlDefinition { get; }
		double Increment { get; }
		int FieldsCount { get; }
		bool IsConsistent { get; }
		List<T> SourcePackages { get; }
		Dictionary<string, int> VarNameToIndexMap { get; }
		Dictionary<int, double> VarIndexToDivMap { get; }
		double[] GetValues(string variable);
		void Add(T package);
		void Add(IPackage<T> package);
		void AddRange(List<T> packages);
		void AddRange(List<IPackage<T>> packages);
	}
	/// <summary>
	/// Iterates package files of the HeatLogs store for the given range, loading each file only on
	/// GetPackage.
	/// </summary>
	public class WebServerLogsRepository : ILogsRepository
	{
		string[] _packsFilePaths;
		/// <summary>
		/// The constructor overwrites this with 0, so right after construction the cursor is on the
		/// first package and a first MoveNextPackage moves it to index 1.
		/// </summary>
		int _index = -1;
		DateTime _startTime;
		DateTime _endTime;
		WebServerLogsDataContext _context;

		public WebServerLogsRepository(WebServerLogsDataContext context, DateTime utcStartTime, DateTime utcEndTime)
		{
			this.StartTime = utcStartTime;
			this.EndTime = utcEndTime;
			this.Context = context;
			this._packsFilePaths = context.HeatLogsDataSource.GetLogPackagesPaths(utcStartTime, utcEndTime);
			this._index = 0;
		}
		public WebServerLogsDataContext Context
		{
			get { return this._context; }
			private set { this._context = value; }
		}
		public DateTime StartTime
		{
			get { return this._startTime; }
			private set { this._startTime = value; }
		}
		public DateTime EndTime
		{
			get { return this._endTime; }
			private set { this._endTime = value; }
		}

		public int CurrentIndex { get { return this._index; } }
		public int Count { get { return this._packsFilePaths.Length; } }

		/// <summary>
		/// Runs from the first package and restores the cursor afterwards. Each call receives the
		/// previous call's result, starting with null.
		/// </summary>
		public void ForEach(RecursiveAction<IPackage<Composite>> action)
		{
			int tmp_i = this._index;
			// Starting at -1 lets the first MoveNextPackage land on 0, so package 0 is included;
			// with no paths the loop body never runs.
			this._index = -1;
			IPackage<Composite> returnValue = null;
			while (this.MoveNextPackage())
			{
				// With packages p0, p1 and p2, the calls are action(null, p0) giving r0, then
				// action(r0, p1) giving r1, then action(r1, p2); that last result is discarded.
				returnValue = action.Invoke(returnValue, this.GetPackage());
			}
			// If action throws, this line is not reached and the cursor stays where the walk
			// stopped.
			this._index = tmp_i;
		}
		public void ForEach(Action<IPackage<Composite>> action)
		{
			int tmp_i = this._index;
			this._index = -1;
			while (this.MoveNextPackage())
			{
				action.Invoke(this.GetPackage());
			}
			this._index = tmp_i;
		}
		public bool MoveNextPackage()
		{
			// With 3 paths and the cursor at 2, 3 < 3 is false, so the method returns false and
			// the index stays at 2.
			if ((this._index + 1) < this._packsFilePaths.Length)
			{
				this._index++;
				return true;
			}
			else
			{
				return false;
			}
		}
		public bool MovePrevPackage()
		{
			// Stops at 0, and from -1 it also returns false.
			if ((this._index - 1) >= 0)
			{
				this._index--;
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Reads and decodes the file on every call, and throws if the cursor is not on a valid
		/// index.
		/// </summary>
		public IPackage<Composite> GetPackage()
		{
			return new LogPackage(File.ReadAllBytes(this._packsFilePaths[this._index]));
		}
	}

	public class BufferedWebServerLogsRepository : WebServerLogsRepository
	{
		Dictionary<int, IPackage<Composite>> _cache = new Dictionary<int, IPackage<Composite>>();
		private BufferedWebServerLogsRepository(WebServerLogsDataContext context, DateTime utcStartTime, DateTime utcEndTime)
			: base(context, utcStartTime, utcEndTime)
		{ }
		/// <summary>
		/// Moves the shared cursor as a side effect, so later Move or GetPackage calls start from
		/// the requested index.
		/// </summary>
		public IPackage<Composite> this[int index]
		{
			get
			{
				if (!this._cache.ContainsKey(index))
				{
					while (this.CurrentIndex < index && this.MoveNextPackage())
					{ }
					while (this.CurrentIndex > index && this.MovePrevPackage())
					{ }
					// For an out-of-range index, the cursor stops at the first or last package.
					// For example, with Count 3 and index 5, the package at 2 is cached under key
					// 2 and the lookup of 5 then throws KeyNotFoundException; asking for 5 again
					// makes Add throw because key 2 already exists.
					this._cache.Add(this.CurrentIndex, this.GetPackage());
				}
				return this._cache[index];
			}
		}
	}
}
