/*
 * Gives callers named operating-system mutexes, cached per key in a static dictionary, so that one
 * key maps to one handle within the process and, through its name, is shared with other processes.
 * Callers acquire with WaitOne, then pass its result and the same key to SafeReleaseMutex, which
 * releases only after a successful acquisition. The access rule grants the world SID synchronize
 * and modify rights, so processes under other accounts can open the same mutex.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using SelviVex.Diagnostics;

namespace SelviVex.Data.DataAccess
{
    public class MutexManager
    {
        static Dictionary<string, Mutex> mutexList;
        static readonly object syncRoot = new object();
        /// <summary>
        /// Default wait in milliseconds; any call that passes a timeout overwrites it for all later
        /// calls, including calls that pass none.
        /// </summary>
        static int localTimeout = 30000;

        public static bool WaitOne(string key, int? timeout = null)
        {
            if (timeout != null)
            {
                localTimeout = timeout.Value;
            }

            lock (syncRoot)
            {
                // The dictionary is created lazily, under the lock, on first use.
                if (mutexList == null)
                {
                    mutexList = new Dictionary<string, Mutex>();
                }
            }

            bool createdNew;

            MutexSecurity mSec = new MutexSecurity();
            var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            MutexAccessRule rule = new MutexAccessRule(sid, MutexRights.Synchronize | MutexRights.Modify, AccessControlType.Allow);

            mSec.AddAccessRule(rule);

            try
            {
                Mutex mutex;
                lock (syncRoot)
                {
                    if (!mutexList.ContainsKey(key))
                    {
                        // The mutex is created unowned, so ownership only comes from the wait
                        // below.
                        mutexList.Add(key, new Mutex(false, key, out createdNew, mSec));
                    }
                    mutex = mutexList[key];
                }

                // The wait runs outside the lock so that other keys are not blocked. It returns
                // false on timeout.
                return mutex.WaitOne(localTimeout);
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                //this should not happen
                throw;
            }
            catch (UnauthorizedAccessException)
            {
                //this should not happen
                throw;
            }
            catch (AbandonedMutexException ae)
            {
                //handle abandond mutex, might be safe to grab control,
                //but log anyways, since this might be bug indicating
                //other problems
                Util.PublishDiagnostic(Priority.High, "Abandoned Mutex", ae);
                // When this exception is thrown, the waiting thread has already gained ownership,
                // so true lets the caller release it normally.
                return true;
            }
        }

        public static void SafeReleaseMutex(bool acquired, string key)
        {
            if (acquired)
            {
                // Mutex.ReleaseMutex must run on the thread that acquired the mutex, or it throws.
                ReleseMutex(key);
            }
            else
            {
                //has not been acquired, log for debug
                SelviVex.Diagnostics.Util.PublishDiagnostic(SelviVex.Diagnostics.Priority.Medium, "Tried to release a mutex not acquired", Environment.StackTrace);
            }
        }

        private static void ReleseMutex(string key)
        {
            lock (syncRoot)
            {
                // A key that was never waited on is ignored.
                if (mutexList.ContainsKey(key))
                {
                    mutexList[key].ReleaseMutex();
                    // The entry stays cached after release, so threads already waiting on it and
                    // later WaitOne calls share the same handle.
                }
            }
        }
    }
}
