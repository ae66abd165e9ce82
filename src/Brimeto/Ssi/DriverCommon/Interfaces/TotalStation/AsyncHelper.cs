using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Runs the synchronous driver methods behind the Begin/End pairs of the bases. Begin queues
    /// the method on the thread pool and returns at once; the returned IAsyncResult carries the
    /// caller's state and is handed to the callback when the method ends. End waits for the method
    /// and rethrows its own exception.
    /// </summary>
    internal static class AsyncHelper
    {
        public static IAsyncResult BeginMethod(Action method, AsyncCallback callback, object state)
        {
            return Start(Task.Factory.StartNew(_ => method(), state, CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default), callback);
        }

        public static IAsyncResult BeginMethod<TResult>(Func<TResult> method, AsyncCallback callback, object state)
        {
            return Start(Task.Factory.StartNew(_ => method(), state, CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default), callback);
        }

        public static IAsyncResult BeginMethod<T>(Action<T> method, T argument, AsyncCallback callback, object state)
        {
            return BeginMethod(() => method(argument), callback, state);
        }

        public static IAsyncResult BeginMethod<T, TResult>(Func<T, TResult> method, T argument, AsyncCallback callback, object state)
        {
            return BeginMethod(() => method(argument), callback, state);
        }

        public static void EndMethod(IAsyncResult asyncResult)
        {
            // GetResult rethrows the method's own exception rather than an AggregateException.
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Only for a Begin whose method returns TResult; any other IAsyncResult throws
        /// InvalidCastException.
        /// </summary>
        public static TResult EndMethod<TResult>(IAsyncResult asyncResult)
        {
            return ((Task<TResult>)asyncResult).GetAwaiter().GetResult();
        }

        private static Task Start(Task task, AsyncCallback callback)
        {
            if (callback != null)
            {
                task.ContinueWith(t => callback(t), TaskScheduler.Default);
            }
            return task;
        }
    }
}
