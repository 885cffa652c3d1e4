/*
 * Collects reported errors and hands them in batches to a callback coroutine. RequestError queues
 * an IError. Unity's per-frame Update then advances a two-state machine: the Idle coroutine waits
 * until the queue is non-empty and asks for Error. The Error coroutine yields Callback's
 * enumerator for a Controller over a snapshot, drops the errors marked done and asks for Idle
 * again. Errors that are still not done stay queued and start another round, and ErrorBase
 * supplies the done flag that Retry and Abort set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Talvoro.Unity
{
	public class ErrorManager : SingletonMonoBehaviour<ErrorManager>
	{
		public class Controller
		{
			public Controller(List<IError> errors)
			{
				Errors = errors;
			}

			public List<IError> Errors { get; }

			public void RetryAll()
			{
				foreach (var error in Errors)
				{
					error.Retry();
				}
			}
			public void AbortAll()
			{
				foreach (var error in Errors)
				{
					error.Abort();
				}
			}
			public void Retry(ErrorType type)
			{
				foreach (var error in Errors)
				{
					if (error.ErrorType == type) error.Retry();
				}
			}
			public void Abort(ErrorType type)
			{
				foreach (var error in Errors)
				{
					if (error.ErrorType == type) error.Abort();
				}
			}

			public bool HasError(ErrorType type)
			{

				foreach (var error in Errors)
				{
					if (error.ErrorType == type) return true;
				}

				return false;
			}

			public List<IError> GetErrors(ErrorType type)
			{
				var errors = new List<IError>();

				foreach (var error in Errors)
				{
					if (error.ErrorType == type) errors.Add(error);
				}

				return errors;
			}
		}

		private enum State
		{
			Idle,
			Error
		}

		private readonly StateMachine<State> _stateMachine = new StateMachine<State>(State.Idle);

		public Func<Controller, IEnumerator> Callback { get; set; }
		public List<IError> Errors { get; } = new List<IError>();
		public bool IsError => _stateMachine.Current == State.Error || Errors.Count > 0;
		protected override void OnSingletonAwake()
		{
			_stateMachine.RegisterCoroutine(State.Idle, UpdateIdle);
			_stateMachine.RegisterCoroutine(State.Error, UpdateError);
			DontDestroyOnLoad(gameObject);
		}

		public bool HasError(ErrorType type)
		{
			foreach (var error in Errors)
			{
				if (error.ErrorType == type) return true;
			}
			return false;
		}

		public void RequestError(IError error)
		{
			// Cleared so that an error object reported again is not dropped by the removal that
			// follows the next callback.
			error.IsErrorDone = false;
			Errors.Add(error);
		}

		private IEnumerator UpdateIdle()
		{
			//エラー発生まで待機
			while (Errors.Count == 0)
			{
				yield return null;
			}

			_stateMachine.Next(State.Error);
		}
		private IEnumerator UpdateError()
		{
			if (Errors.Count != 0)
			{
				// Snapshot: errors requested while the callback runs are not in this Controller,
				// and because they are not done they survive the removal for the next round.
				var errors = new List<IError>(Errors);
				// With no Callback this yields null once, and only errors already marked done are
				// removed.
				yield return Callback?.Invoke(new Controller(errors));
				Errors.RemoveAll(a => a.IsErrorDone);
			}
			_stateMachine.Next(State.Idle);
		}

		private void Update()
		{
			_stateMachine.Update();
		}
	}

	public abstract class ErrorBase : IError
	{
		protected ErrorBase(ErrorType type, long errorId, string message)
		{
			ErrorType = type;
			ErrorId = errorId;
			ErrorMessage = message;
		}
		public ErrorType ErrorType { get; protected set; }
		public long ErrorId { get; protected set; }
		public string ErrorMessage { get; protected set; }
		public bool IsErrorDone { get; set; }
		public virtual void Retry()
		{
			IsErrorDone = true;
		}
		public virtual void Abort()
		{
			IsErrorDone = true;
		}

		/// <summary>
		/// Yields each step until IsErrorDone is set, whether by Retry, by Abort or directly.
		/// </summary>
		public IEnumerator Wait()
		{
			while (!IsErrorDone)
			{
				yield return null;
			}
		}
	}
}
