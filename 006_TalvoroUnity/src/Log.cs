/*
 * Collects log entries in a size-capped in-memory queue and raises a listener event for each, or
 * prints through Unity's logger instead. The Info, Warning and Error helpers write to Unity's
 * console and reach AddLog only when EnableUnityLog is false, while the Send helpers always go
 * through AddLog. AddLog enqueues under one lock and invokes listeners under a second, so snapshot
 * reads and listener registration don't contend. The #define lines only govern calls compiled in
 * this file, and each caller's own symbols decide whether its Conditional calls survive.
 */
#define TALVORO_DEBUG
#define TALVORO_RELEASE_ERROR
#define TALVORO_DEBUG_FRAMEWORK
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using MessagePack;
using UnityEngine.Events;
using Debug = UnityEngine.Debug;


namespace Talvoro.Unity
{
	/// <summary>
	/// 日志类
	/// </summary>
	public static class Log
	{
		#region 属性
		/// <summary>
		/// Default tag for FrameworkInfo, whose calls are kept only when TALVORO_DEBUG_FRAMEWORK
		/// is defined at the call site.
		/// </summary>
		public const string TalvoroTag = "Talvoro";

		/// <summary>
		/// 获取或设置是否启用
		/// </summary>
		public static bool Enable { get; set; } = true;

		/// <summary>
		/// 获取或设置是否启用日志收集
		/// </summary>
		public static bool EnableLogCollect { get; set; } = true;

		/// <summary>
		/// 获取或设置是否打印到Unity
		/// </summary>
		public static bool EnableUnityLog { get; set; } = true;

		/// <summary>
		/// 日志数量上限(超过会删除旧日志)(默认：10000)
		/// </summary>
		public static int MaxCount { get; set; } = 10000;

		/// <summary>
		/// 日志集合
		/// </summary>
		static Queue<Data> Logs { get; } = new Queue<Data>();

		/// <summary>
		/// 日志集合锁对象
		/// </summary>
		static readonly object _logLockObject = new object();

		/// <summary>
		/// 日志记录回调
		/// </summary>
		static readonly LogEvent _callback = new LogEvent();

		/// <summary>
		/// 回调锁对象
		/// </summary>
		static readonly object _callbackLockObject = new object();
		#endregion

		#region 公开方法
		/// <summary>
		/// 获取日志集合
		/// </summary>
		public static Data[] GetLogs()
		{
			lock(_logLockObject)
			{
				// ToArray copies the queue oldest-first, so the caller can iterate without the
				// lock, but the Data objects inside are the same instances listeners received.
				return Logs.ToArray();
			}
		}

		/// <summary>
		/// 清空日志
		/// </summary>
		public static void ClearLogs()
		{
			lock(_logLockObject)
			{
				Logs.Clear();
			}
		}

		/// <summary>
		/// 添加日志监听器
		/// </summary>
		public static void AddListener(UnityAction<Data> callback)
		{
			// The same lock guards Invoke in AddLog, so registration waits for any notification in
			// progress to finish.
			lock(_callbackLockObject)
			{
				_callback.AddListener(callback);
			}
		}

		/// <summary>
		/// 移除日志监听器
		/// </summary>
		public static void RemoveListener(UnityAction<Data> callback)
		{
			lock(_callbackLockObject)
			{
				_callback.RemoveListener(callback);
			}
		}

		/// <summary>
		/// 添加日志
		/// </summary>
		public static Data AddLog(LogType type, string tag, string message, string stackTrace, params KeyValuePair<string, object>[] keyValues)
		{
			// If either switch is off, nothing is stored, listeners aren't called and the caller
			// gets null, so code using the return value must check it.
			if(!Enable || !EnableLogCollect)
				return null;

			// UserId is left at its default 0, and Time is local time, not UTC.
			var data = new Data
			{
				Type = type,
				Time = DateTime.Now,
				Tag = tag,
				Message = message,
				StackTrace = stackTrace,
				KeyValues = keyValues
			};
			lock(_logLockObject)
			{
				// At most one entry is dropped per add, and the check runs before the enqueue.
				// With MaxCount 10000, a queue of 10001 loses its oldest entry and returns to
				// 10001. A queue already longer than a lowered MaxCount keeps its length.
				if(Logs.Count > MaxCount)
					Logs.Dequeue();

				Logs.Enqueue(data);
			}

			// Listeners run synchronously on the logging thread while this lock is held, after the
			// log lock has been released.
			lock(_callbackLockObject)
				_callback?.Invoke(data);

			return data;
		}

		/// <summary>
		/// 信息
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void Info(string log)
		{
			if(!Enable)
				return;

			// With Unity output on, the message goes only to the console and is neither collected
			// nor passed to listeners.
			if(EnableUnityLog)
				Debug.Log(log);
			else
				AddLog(LogType.Log, null, log, null);
		}

		/// <summary>
		/// 信息
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void Info(string tag, string log)
		{
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.unityLogger.Log(tag, log);
			else
				AddLog(LogType.Log, tag, log, null);
		}

		/// <summary>
		/// 框架信息
		/// </summary>
		[Conditional("TALVORO_DEBUG_FRAMEWORK")]
		public static void FrameworkInfo(string log)
		{
			if(!Enable)
				return;

			// A literal null as the fifth argument hands AddLog a null array, so KeyValues is null
			// here, while the four-argument calls get an empty array.
			if(EnableUnityLog)
				Debug.unityLogger.Log(TalvoroTag, log);
			else
				AddLog(LogType.Log, TalvoroTag, log, null, null);
		}

		/// <summary>
		/// 警告
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void Warning(string log)
		{
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.LogWarning(log);
			else
				AddLog(LogType.Warning, null, log, null);
		}

		/// <summary>
		/// 警告
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void Warning(string tag, string log)
		{
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.unityLogger.LogWarning(tag, log);
			else
				AddLog(LogType.Warning, tag, log, null);
		}

		/// <summary>
		/// 错误
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		[Conditional("TALVORO_RELEASE_ERROR")]
		public static void Error(string log)
		{
			// The two Conditional attributes keep the call if the caller defines either symbol.
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.LogError(log);
			else
				AddLog(LogType.Error, null, log, null);
		}

		/// <summary>
		/// 错误
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		[Conditional("TALVORO_RELEASE_ERROR")]
		public static void Error(string tag, string log)
		{
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.unityLogger.LogError(tag, log);
			else
				AddLog(LogType.Error, tag, log, null);
		}

		/// <summary>
		/// 发布错误
		/// </summary>
		public static void ReleaseError(string log)
		{
			// With no Conditional attribute, calls to this method stay in every build, and only
			// Enable and EnableUnityLog decide what it does.
			if(!Enable)
				return;

			if(EnableUnityLog)
				Debug.LogError(log);
			else
				AddLog(LogType.Error, null, log, null, null);
		}

		/// <summary>
		/// 发送信息
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void SendInfo(string tag, string log, params KeyValuePair<string, object>[] keyValues)
		{
			if(!Enable)
				return;

			// This skips Unity's console and always tries to collect, so EnableLogCollect inside
			// AddLog is the only further gate.
			AddLog(LogType.Log, tag, log, null, keyValues);
		}

		/// <summary>
		/// 发送警告
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void SendWarning(string tag, string log, params KeyValuePair<string, object>[] keyValues)
		{
			if(!Enable)
				return;

			AddLog(LogType.Warning, tag, log, null, keyValues);
		}

		/// <summary>
		/// 发送错误
		/// </summary>
		[Conditional("TALVORO_DEBUG")]
		public static void SendError(string tag, string log, params KeyValuePair<string, object>[] keyValues)
		{
			if(!Enable)
				return;

			AddLog(LogType.Error, tag, log, null, keyValues);
		}
		#endregion

		#region 嵌套
		/// <summary>
		/// 日志消息键值
		/// </summary>
		public struct KeyValue
		{
			public string Key { get; }
			public object Value { get; }

			public KeyValue(string key, object value)
			{
				Key = key;
				Value = value;
			}

			/// <summary>
			/// The text is formatted through the KeyValuePair conversion, so it matches the pair
			/// form.
			/// </summary>
			public override string ToString() => ((KeyValuePair<string, object>)this).ToString();

			/// <summary>
			/// These conversions work one element at a time. An array of KeyValue does not convert
			/// to AddLog's KeyValuePair params array.
			/// </summary>
			public static implicit operator KeyValuePair<string, object>(KeyValue k) => new KeyValuePair<string, object>(k.Key, k.Value);
			public static implicit operator KeyValue(KeyValuePair<string, object> k) => new KeyValue(k.Key, k.Value);
		}

		/// <summary>
		/// 日志消息
		/// </summary>
		[MessagePackObject]
		public class Data
		{
			/// <summary>
			/// 用户Id
			/// </summary>
			[Key(0)]
			public long UserId { get; set; }
			/// <summary>
			/// 日志类型
			/// </summary>
			[Key(1)]
			public LogType Type { get; set; }
			/// <summary>
			/// 时间
			/// </summary>
			[Key(2)]
			public DateTime Time { get; set; }
			/// <summary>
			/// Tag
			/// </summary>
			[Key(3)]
			public string Tag { get; set; }
			/// <summary>
			/// 信息
			/// </summary>
			[Key(4)]
			public string Message { get; set; }
			/// <summary>
			/// 键值对数组
			/// </summary>
			[Key(5)]
			public KeyValuePair<string, object>[] KeyValues { get; set; }
			/// <summary>
			/// 堆栈调用
			/// </summary>
			[IgnoreMember]
			[IgnoreDataMember]
			public string StackTrace { get; set; }
		}
		/// <summary>
		/// 日志消息数据类集合
		/// </summary>
		[MessagePackObject]
		public class DataList
		{
			/// <summary>
			/// 日志集合
			/// </summary>
			[Key(0)]
			public Data[] Logs { get; set; }
		}
		/// <summary>
		/// 日志Unity事件
		/// </summary>
		public class LogEvent : UnityEvent<Data> { }
		#endregion
	}
}
