/*
 * Gives every data class one way to get a database object, and runs write transactions over it
 * that are serialized across processes. All state is static, so it is shared by every instance and
 * thread in the process. Outside a transaction, GetDbUtility builds a new object for the SQLite
 * file in the application's data folder on each call. StartTrans takes a named mutex and caches a
 * transactional object that every later GetDbUtility call returns, until CommitTrans or
 * RollBackTrans clears it and releases the mutex.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DataAccess;
using System.Threading;
using System.IO;

namespace PlugIns
{
    public class PlugInsBase
    {
        /// <summary>
        /// Holds the mutex taken by StartTrans; the commit and rollback paths replace it with a
        /// fresh handle on the same name before releasing.
        /// </summary>
        private static Mutex mutex;
        private static string DbConnectString = "Data Source=" + Path.Combine(Application.StartupPath, @"data\plugins.db3");//数据库连接字符串
        private static string DataBaseType = "sqlite";//数据库引擎类型：mssql，access，sqlite
        /// <summary>
        /// NeedTrans and TransDbUtility change together: both are set while a transaction is open,
        /// and both are reset when it ends or fails to start.
        /// </summary>
        private static bool NeedTrans = false;//指示是否正在使用事务
        private static DbUtility TransDbUtility = null;//带事务的DbUtility对象
        private static object LockHelper = new object();//锁定对象，以实现Singleton模式
        /// <summary>
        /// 写库锁的名称，如果要跨进程，此名称必须相同
        /// </summary>
        public static string DbTransMutexName = @"Global\TalmeNoPlugInsSQLite";

        /// <summary>
        /// 获取数据库操作对象
        /// </summary>
        /// <returns></returns>
        public static DbUtility GetDbUtility()
        {
            // The cached transactional object is returned first, so while a transaction is open
            // every caller shares it. Outside a transaction NeedTrans is false and each call
            // builds a new object. The third path runs from StartTrans, where NeedTrans has just
            // been set: the factory result is cast to the engine's class to begin the transaction,
            // and the default branch is reached only when DataBaseType names none of the three
            // engines.
            lock (LockHelper)//锁定LockHelper对象，用来生成单件实例.
            {
                if (TransDbUtility != null)//在事务中直接返回事务对象
                {
                    return TransDbUtility;
                }


                DbFactory df = new DbFactory();
                if (NeedTrans == false)//无事务，直接返回
                {
                    return df.Create(DataBaseType, DbConnectString);
                }
                if (NeedTrans == true)//需要事务，则创建事务对象并返回
                {
                    switch (DataBaseType)
                    {
                        case "mssql":
                            TransDbUtility = ((SqlDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                            break;
                        case "access":
                            TransDbUtility = ((OleDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                            break;
                        case "sqlite":
                            TransDbUtility = ((SQLiteDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                            break;
                        default:
                            throw new NotSupportedException("致命错误，必须指定数据库引擎");
                    }


                    

                }
                return TransDbUtility;
            }
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public static void StartTrans()
        {
            // WaitOne blocks until no other holder of this name, in this or another process, has
            // an open transaction; plain GetDbUtility calls do not take the mutex.
            mutex = new Mutex(false, DbTransMutexName);
            mutex.WaitOne();
            try
            {
                NeedTrans = true;
                // Because NeedTrans is already true, this call takes the branch that begins and
                // caches the transaction.
                TransDbUtility = GetDbUtility();
            }
            catch
            {
                // Resets the state and releases the mutex before rethrowing, so a failed start
                // leaves no transaction open and does not block other holders.
                TransDbUtility = null;
                NeedTrans = false;
                mutex.ReleaseMutex();
                throw;
            }
        }
        
        /// <summary>
        /// 提交事务
        /// </summary>
        public static void CommitTrans()
        {
            // The mutex is owned by the thread that called StartTrans, so this must run on that
            // thread or ReleaseMutex throws.
            mutex = new Mutex(false, DbTransMutexName);
            // Throws when StartTrans was not called or the transaction has already ended; the
            // mutex is not released on this path.
            if (TransDbUtility == null)
            {
                throw new NotSupportedException("没有创建事务");
            }
            switch (DataBaseType)
            {
                case "mssql":
                    ((SqlDbUtility)TransDbUtility).Commit();
                    break;
                case "access":
                    ((OleDbUtility)TransDbUtility).Commit();
                    break;
                case "sqlite":
                    ((SQLiteDbUtility)TransDbUtility).Commit();
                    break;
                default:
                    throw new NotSupportedException("致命错误，必须指定数据库引擎");
            }
            // Clearing these makes the next GetDbUtility call go back to building
            // non-transactional objects.
            TransDbUtility = null;//事务完成，将事务数据库对象销毁
            NeedTrans = false;
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public static void RollBackTrans()
        {
            // Works like CommitTrans but rolls back, and it must also run on the thread that
            // called StartTrans.
            mutex = new Mutex(false, DbTransMutexName);
            if (TransDbUtility == null)
            {
                throw new NotSupportedException("没有创建事务");
            }
            switch (DataBaseType)
            {
                case "mssql":
                    ((SqlDbUtility)TransDbUtility).Rollback();
                    break;
                case "access":
                    ((OleDbUtility)TransDbUtility).Rollback();
                    break;
                case "sqlite":
                    ((SQLiteDbUtility)TransDbUtility).Rollback();
                    break;
                default:
                    throw new NotSupportedException("致命错误，必须指定数据库引擎");
            }
            TransDbUtility = null;//事务完成，将事务数据库对象销毁
            NeedTrans = false;
            mutex.ReleaseMutex();
        }

        

    }
}
