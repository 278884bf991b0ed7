/*
 * Data access for exterior vehicle inspection: it lists the vehicles waiting for inspection, looks
 * up one vehicle's details by plate, inserts an inspection record, and updates the waiting
 * vehicle's file status and the vehicle's check flag. Every query goes through DBHelperSQL. Each
 * method catches any exception, writes its message to the log through ini.INIIO.saveLogInf and
 * then returns a marker value instead of throwing. The marker is null for the two readers and -2
 * for the three writers. The class holds no fields, so its methods share no state between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SYS_MODEL;

namespace SYS_DAL
{
    /// <summary>
    /// Stateless wrapper, so one instance can be reused freely. Callers must check for null or -2
    /// before using any result, because no method lets an exception escape.
    /// </summary>
    public class OutLookCheckDal
    {
        /// <summary>
        /// 获取待检车辆信息
        /// </summary>
        /// <returns>待检车辆数据集</returns>
        public DataTable GetWaitCarList()
        {
            // Takes every column of every row with no filter or ordering, so the shape of the
            // result follows the table's own columns.
            string strSql = "select * from [待检车辆]";

            try
            {
                // A null return here means the query threw and the error was logged.
                return DBHelperSQL.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("查询待检车辆列表出错：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 查询车辆信息
        /// </summary>
        /// <param name="clhp">车辆号牌</param>
        /// <returns>车辆信息</returns>
        public DataRow GetCarInfo(string clhp)
        {
            // The plate is written into the SQL text as a literal. A null plate becomes an empty
            // string, and each single quote is doubled, so a plate O'X yields where CLHP = 'O''X'.
            string strSql = "select * from [车辆信息] where CLHP = '" + (clhp ?? "").Replace("'", "''") + "'";

            try
            {
                DataTable dt = DBHelperSQL.GetDataTable(strSql);
                // If several rows share the plate, only the first one returned is used. No match
                // and a failed query both give null, so a caller cannot tell them apart.
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("查询待检车辆的车辆信息出错：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 插入一条外观检验记录
        /// </summary>
        /// <param name="model">检验记录实体类</param>
        /// <returns>1插入成功，0插入失败，-2出错</returns>
        public int SaveOutLookCheckLog(OutLookCheckDataModel model)
        {
            try
            {
                // There are 31 columns, and their order must match the 31 placeholders in the
                // values list one for one. Adding a column means adding it to the column list, the
                // values list and the parameter array below.
                string strSql = "insert into [外观检验记录] (ID,CLHP,HPYS,VIN,RLZL,JYLB,JCFF,JYR,Data1,Data2,Data3,Data4,Data5,Data6,Data7,Data8,Data9,Data10,Data11,Data12,Data13,Data14,Data15,Data16,Data17,Data18,Data19,CheckResult,CheckTime,CheckStatus,UploadStatus) values (@ID,@CLHP,@HPYS,@VIN,@RLZL,@JYLB,@JCFF,@JYR,@Data1,@Data2,@Data3,@Data4,@Data5,@Data6,@Data7,@Data8,@Data9,@Data10,@Data11,@Data12,@Data13,@Data14,@Data15,@Data16,@Data17,@Data18,@Data19,@CheckResult,@CheckTime,@CheckStatus,@UpLoadStatus)";

                // Each placeholder gets the model property of the same name. The one exception is
                // @UpLoadStatus, which is spelled this way in the values list and takes
                // UploadStatus.
                SqlParameter[] parameter = {
                                               new SqlParameter("@ID", model.ID),
                                               new SqlParameter("@CLHP", model.CLHP),
                                               new SqlParameter("@HPYS", model.HPYS),
                                               new SqlParameter("@VIN", model.VIN),
                                               new SqlParameter("@RLZL", model.RLZL),
                                               new SqlParameter("@JYLB", model.JYLB),
                                               new SqlParameter("@JCFF", model.JCFF),
                                               new SqlParameter("@JYR", model.JYR),
                                               new SqlParameter("@Data1", model.Data1),
                                               new SqlParameter("@Data2", model.Data2),
                                               new SqlParameter("@Data3", model.Data3),
                                               new SqlParameter("@Data4", model.Data4),
                                               new SqlParameter("@Data5", model.Data5),
                                               new SqlParameter("@Data6", model.Data6),
                                               new SqlParameter("@Data7", model.Data7),
                                               new SqlParameter("@Data8", model.Data8),
                                               new SqlParameter("@Data9", model.Data9),
                                               new SqlParameter("@Data10", model.Data10),
                                               new SqlParameter("@Data11", model.Data11),
                                               new SqlParameter("@Data12", model.Data12),
                                               new SqlParameter("@Data13", model.Data13),
                                               new SqlParameter("@Data14", model.Data14),
                                               new SqlParameter("@Data15", model.Data15),
                                               new SqlParameter("@Data16", model.Data16),
                                               new SqlParameter("@Data17", model.Data17),
                                               new SqlParameter("@Data18", model.Data18),
                                               new SqlParameter("@Data19", model.Data19),
                                               new SqlParameter("@CheckResult", model.CheckResult),
                                               new SqlParameter("@CheckTime", model.CheckTime),
                                               new SqlParameter("@CheckStatus", model.CheckStatus),
                                               new SqlParameter("@UpLoadStatus", model.UploadStatus)
                                           };

                // Return codes: 1 when at least one row was inserted, 0 when none was, and -2 from
                // the catch below when the insert threw.
                if (DBHelperSQL.Execute(strSql, parameter) > 0)
                    return 1;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("保存外观检验记录出错，原因：\r\n" + ex.Message);
                return -2;
            }
        }

        /// <summary>
        /// 更新待检车辆信息
        /// </summary>
        /// <param name="clid">车辆唯一代码</param>
        /// <param name="WJZT">检测文件状态</param>
        /// <returns>检测更新数</returns>
        public int UpdateWaitCarInfo(string clid, string WJZT)
        {
            try
            {
                // Every waiting row with this CLID gets the new WJZT. Zero matches is not an error
                // and simply returns 0.
                string strSql = "update [待检车辆] set WJZT = @WJZT where CLID = @CLID";
                SqlParameter[] parameter = {
                                               new SqlParameter("@WJZT", WJZT),
                                               new SqlParameter("@CLID", clid)
                                           };
                // The affected-row count is passed straight through. Any value of 0 or more is a
                // count, and -2 only comes from the catch.
                return DBHelperSQL.Execute(strSql, parameter);
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("更新待检车辆信息出错，原因：\r\n" + ex.Message);
                return -2;
            }
        }

        /// <summary>
        /// 更新车辆信息中检测状态。
        /// </summary>
        /// <param name="clhp">车辆号牌</param>
        /// <returns>更新数</returns>
        public int UpdateCarInfo(string clhp)
        {
            try
            {
                // JCZT: "N" not checked, "Y" checked.
                string strSql = "update [车辆信息] set JCZT = @JCZT where CLHP = @CLHP";
                // The flag is always set to "Y" here. This method cannot reset a vehicle to "N".
                SqlParameter[] parameter = {
                                               new SqlParameter("@JCZT", "Y"),
                                               new SqlParameter("@CLHP", clhp)
                                           };
                // Matches on plate, so every row with that plate is marked checked, and the number
                // of rows changed is returned.
                return DBHelperSQL.Execute(strSql, parameter);
            }
            catch (Exception ex)
            {
                ini.INIIO.saveLogInf("更新车辆检测状态出错，原因：\r\n" + ex.Message);
                return -2;
            }
        }
    }
}
