/*
 * Saves and reads rows in SQLite tables inside one database file under the application folder,
 * with each instance bound to a single table. The constructor makes sure the file exists and opens
 * a connection. Each public method runs its queries and then closes and disposes that connection,
 * so an instance serves one public call and the next call needs a new instance. SaveData creates
 * the table from the first row's keys when it is missing and inserts every row in one statement.
 * GetTableNameList drops tables whose names are not recent dates, and the Get methods read rows
 * back into a DataTable.
 */
using BMS_CANBUS.Agreements;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace BMSEnergyStorageStation.Model
{
    class SQLiteHelper
    {
        #region 字段&属性

        /// <summary>
        /// Opened once in the constructor and shared by every query; CloseDatabase disposes it,
        /// after which this instance can run no further queries.
        /// </summary>
        SQLiteConnection m_dbConnection;
        /// <summary>
        /// Every instance uses this same file, so tables from different instances sit side by side
        /// in one database.
        /// </summary>
        string _dataBasePath = AppDomain.CurrentDomain.BaseDirectory + "Config\\DB\\BMS.sqlite";
        /// <summary>
        /// Fixed at construction; all table-specific SQL targets this name, passed through
        /// EscapeName when it is placed in brackets.
        /// </summary>
        string _tableName = "";
        /// <summary>
        /// Replaced by SaveData and read by CreateTable and FillTable, which both take the column
        /// set from the row at index 0.
        /// </summary>
        List<Dictionary<double, string>> _rows = new List<Dictionary<double, string>>();
        ILog _log = new LogHelper();//日志

        #endregion

        #region 构造 
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="tableName">表名</param>
        public SQLiteHelper(string tableName)
        {
            _tableName = tableName;
            CreateBase();//创建数据库
            ConnectToDatabase();//连接数据库
        }
        #endregion
         
        #region 方法 

        #region 公共方法

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="rows"></param>
        /// <returns>-1：异常，</returns>
        public int SaveData(List<Dictionary<double, string>> rows)
        {
            // Any exception is logged and -1 is returned; the connection is closed either way.
            try
            {
                _rows = rows;
                // Table creation takes its column list from the first row, so an empty list throws
                // here and ends up as -1.
                CreateTable();//创建表
                // FillTable catches its own errors, so a failed insert also returns -1 here
                // without reaching the catch below.
                var resultCount = FillTable();//入库
                return resultCount;
            }
            catch(Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
                return -1;
            }
            finally
            {
                CloseDatabase();//关闭
            }
        }

        /// <summary>
        /// 获取tableNamelist
        /// </summary>
        /// <returns></returns>
        public List<string> GetTableNameList()
        {
            // Returned even on error, holding whatever names were accepted before the failure.
            var result = new List<string>();
            var oldTableNames = new List<string>();//需删除的表名
            try
            {
                #region 查询所有表名
                var sql = "select name from sqlite_master where [type]='table';";
                var cmd = new SQLiteCommand(sql, m_dbConnection);
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var tableName = reader["name"] + "";
                    DateTime tableDate;
                    // Names that do not parse as a date or time are dropped along with old ones.
                    if (!DateTime.TryParse(tableName, out tableDate))
                    {
                        oldTableNames.Add(tableName);
                        continue;
                    }
                    // TotalDays includes the time of day: a name holding only a date parses to
                    // midnight, so a table named for the date 29 days ago gives 29.x and is kept,
                    // while one named for 30 days ago gives 30.x and is dropped once midnight has
                    // passed.
                    var diffDay = (DateTime.Now - tableDate).TotalDays;
                    if (diffDay > 30)//大于30天删除
                    {
                        oldTableNames.Add(tableName);
                    }
                    else
                    {
                        result.Add(tableName);
                    }
                }
                reader.Close();

                #region 删除1月前的表名
                var delSql = "";
                foreach (var table in oldTableNames)
                {
                    // All drops are joined into one command text; any ']' in a name is doubled so
                    // it stays inside the brackets.
                    var tempSql = $"DROP TABLE IF EXISTS [{EscapeName(table)}];";
                    delSql += tempSql;
                }
                if (!string.IsNullOrEmpty(delSql))
                {
                    SQLiteCommand cmdDelTable = new SQLiteCommand(delSql, m_dbConnection);
                    cmdDelTable.ExecuteNonQuery();
                }
                #endregion

                return result;
                #endregion
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
                return result;
            }
            finally
            {
               CloseDatabase();//关闭
            }
        }

        /// <summary>
        /// 删除指定表名
        /// </summary>
        /// <param name="tableNames"></param>
        /// <returns></returns>
        public bool DeleteTableName(List<string> tableNames)
        {
            try
            {
                // An empty list returns false without touching the database; a null list throws
                // here and the catch also yields false.
                if (tableNames.Count < 1)
                    return false;
                var delSql = "";
                foreach(var table in tableNames)
                {
                    var tempSql = $"DROP TABLE IF EXISTS [{EscapeName(table)}];";
                    delSql += tempSql;
                }
                if(!string.IsNullOrEmpty(delSql))
                {
                    // VACUUM rebuilds the file so the space freed by the dropped tables is given
                    // back to the file system.
                    delSql += "vacuum;";
                }
                SQLiteCommand cmdDelTable = new SQLiteCommand(delSql, m_dbConnection);
                var sqlResult = cmdDelTable.ExecuteNonQuery();
                return sqlResult > -1;
            }
            catch
            {
                return false;
            }
            finally
            {
                CloseDatabase();//关闭
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetDatas()
        {
            // With no try/finally here, each return path closes the connection itself.
            if(IsTableExist() == false)
            {
                CloseDatabase();//关闭
                return null;
            }
            string sql = $"select * from [{EscapeName(_tableName)}];";
            var cmd = new SQLiteCommand(sql, m_dbConnection);
            SQLiteDataReader reader = cmd.ExecuteReader();
            var dt = new DataTable();
            dt.Load(reader);
            reader.Close();
            CloseDatabase();//关闭
            // An existing but empty table returns null, the same as a missing table, so callers
            // cannot tell the two apart by the result.
            if(dt.Rows.Count > 0)
            {
                return dt;
            }
            return null;
        }

        public DataTable GetTop10Datas()
        {
            if (IsTableExist() == false)
            {
                CloseDatabase();//关闭
                return null;
            }
            // LIMIT 0,10 means offset 0 and count 10; without ORDER BY the ten rows come in
            // whatever order SQLite scans the table.
            string sql = $"SELECT * FROM [{EscapeName(_tableName)}] limit 0,10;";
            var cmd = new SQLiteCommand(sql, m_dbConnection);
            SQLiteDataReader reader = cmd.ExecuteReader();
            var dt = new DataTable();
            dt.Load(reader);
            reader.Close();
            CloseDatabase();//关闭
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            return null;
        }
        #endregion

        #region 私有方法

        #region 创建数据库

        /// <summary>
        /// 连接数据库
        /// </summary>
        private void ConnectToDatabase()
        {
            CreateBase();
            //连接数据库
            m_dbConnection = new SQLiteConnection(string.Format("Data Source={0};Version=3;", _dataBasePath));
            m_dbConnection.Open();

            //提高插入速度
            using (SQLiteCommand cmd = m_dbConnection.CreateCommand())
            {
                cmd.CommandText = "PRAGMA journal_mode=Off;PRAGMA synchronous = OFF;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 创建表
        /// </summary>
        private void CreateTable()
        {
            // Runs only when the table is missing; an existing table keeps its columns even if
            // later rows carry other keys.
            if (IsTableExist() == false)
            {
                //创建sql语句
                string sql = $"create table  [{EscapeName(_tableName)}]  (";

                var lastDictionary = _rows[0];
                foreach(var index in lastDictionary.Keys)
                {
                    var columnType = "varchar(2000)";
                    // Keys 601 and 602 get datetime and int columns; every other key becomes
                    // varchar(2000).
                    if (index == 601)
                    {
                        columnType = "datetime";
                    }
                    else if (index == 602)
                    {
                        columnType = "int";
                    }
                    // Example: key 3 gives [Column3]; a key whose text holds a dot gets it swapped
                    // for an underscore, the same naming FillTable uses.
                    string columnName = $"[Column{index}]";
                    if (columnName.Contains("."))
                    {
                        columnName = columnName.Replace(".", "_");
                    }
                    sql += columnName + $"  {columnType},";
                }
                sql = sql.TrimEnd(',') + ");";

                var cmd = new SQLiteCommand(sql, m_dbConnection);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <returns></returns>
        bool IsTableExist()
        {
            // The name is bound as a parameter here, so it needs no bracket escaping.
            var sql = "select count(1) from sqlite_master where [type]='table' and [name]=@name;";
            var cmd = new SQLiteCommand(sql, m_dbConnection);
            cmd.Parameters.AddWithValue("@name", _tableName);
            // The scalar is turned into text and parsed; a result that does not parse counts as no
            // table.
            var result = cmd.ExecuteScalar() + "";
            var count = 0;
            if (int.TryParse(result, out count))
            {
                if (count > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 转义表名
        /// </summary>
        /// <param name="name">表名</param>
        /// <returns></returns>
        static string EscapeName(string name)
        {
            // Null becomes an empty name; doubling ']' is how SQLite escapes it inside a bracketed
            // identifier.
            return (name ?? "").Replace("]", "]]");
        }
        #endregion

        #region 生成文件
        private void CreateBase()
        {
            // Creates the Config\DB folder and an empty database file when missing; an existing
            // file is left as it is.
            if (!Directory.Exists(Path.GetDirectoryName(_dataBasePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_dataBasePath));
            }
            if (!File.Exists(_dataBasePath))
            {
                SQLiteConnection.CreateFile(_dataBasePath);
            }
        }

        #endregion

        #region 填充表
        /// <summary>
        /// 填充表
        /// </summary>
        /// <returns> -1：异常，0：失败，>0:成功</returns>
        int FillTable()
        {
            try
            {
                #region 默认Columns
                var nameSql = "";
                // The column list is built from the first row's keys, and every row's values are
                // written against it.
                var lastDictionary = _rows[0];
                foreach( var index in lastDictionary.Keys)
                {
                    var indexCol = $"[Column{index}]";
                    if(indexCol.Contains("."))
                    {
                        indexCol = indexCol.Replace(".", "_");
                    }
                    nameSql += indexCol + ",";
                }

                var valueSql = $"insert into [{EscapeName(_tableName)}] ({nameSql.TrimEnd(',')}) values";
                foreach (var dic in _rows)
                {
                    var oneValue = "";
                    var index = 0;
                    // Values are taken in each dictionary's enumeration order, so every row must
                    // hold the same keys in the same order as the first row for values to line up
                    // with the column list.
                    foreach (var value in dic.Values)
                    {
                        // The second value of each row is wrapped in CAST(... AS int) whatever its
                        // key; all other values are text literals.
                        if (index == 1)
                        {
                            // Single quotes are removed from each value rather than escaped, so
                            // text containing an apostrophe is stored without it.
                            oneValue += $"cast('{(value ?? "").Replace("'", "")}' as int),";
                        }
                        else
                        {
                            oneValue += $"'{(value ?? "").Replace("'", "")}',";
                        }
                        index++;
                    }
                    valueSql += $"({oneValue.TrimEnd(',')}),";
                }
                // Example: two rows with keys 1 and 2 holding a/5 and b/6 give insert into [t]
                // ([Column1],[Column2]) values ('a',cast('5' as int)),('b',cast('6' as int)); and
                // ExecuteNonQuery returns 2.
                valueSql = valueSql.TrimEnd(',') + ";";
                var cmd = new SQLiteCommand(valueSql, m_dbConnection);
                var resultCount = cmd.ExecuteNonQuery();
                return resultCount;
                #endregion
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
                return -1;
            }
        }
        #endregion

        #region 关闭数据库

        /// <summary>
        /// 关闭数据库
        /// </summary>
        void CloseDatabase()
        {
            // Only an open connection is closed and disposed, so calling this more than once does
            // nothing further.
            if (m_dbConnection != null && m_dbConnection.State == ConnectionState.Open)
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
            }
        }
        #endregion
         
        #endregion

        #endregion
    }
}
