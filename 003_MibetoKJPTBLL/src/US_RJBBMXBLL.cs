/*
 * Software-version-detail business logic over US_RJBBMXDAL, whose CRUD methods forward unchanged.
 * GetUpdateFiles builds a client's download list: it loads every detail row, keeps those whose
 * version compares above the client's, measures each file on disk, then keeps only the highest
 * version per file ID. UpdateFileCompare defines UpdateFile equality by path plus name for LINQ
 * set operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ServiceEntity;
using System.IO;

namespace Mibeto.KJPT.BLL
{
    public class US_RJBBMXBLL : BaseBusiness
    {
        private Mibeto.KJPT.DAL.US_RJBBMXDAL dal = new Mibeto.KJPT.DAL.US_RJBBMXDAL();

        /// <summary>
        /// 根据GUID查询软件版本明细表表
        /// </summary>
        /// <param name="queryGUID">GUID值</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_RJBBMXEntity QueryUS_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_RJBBMXByGUID(queryGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 查询所有软件版本明细表的信息
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_RJBBMXEntity> QueryUS_RJBBMXAll()
        {
            try
            {
                return dal.QueryUS_RJBBMXAll();
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据传入的实体类查询所有的软件版本明细表的信息
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_RJBBMXEntity> ScreenUS_RJBBMX(Mibeto.KJPT.Entity.US_RJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUS_RJBBMX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 插入软件版本明细信息
        /// </summary>
        /// <param name="entity">软件版本明细实体类</param>
        /// <returns></returns>
        public int InsertUS_RJBBMX(Mibeto.KJPT.Entity.US_RJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUS_RJBBMX(entity);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 更新一条软件明细信息
        /// </summary>
        /// <param name="entity">软件版本实体类</param>
        /// <returns>是否更新成功，成功为正数，失败为负数</returns>
        public int UpdateUS_RJBBMX(Mibeto.KJPT.Entity.US_RJBBMXEntity entity)
        {
            try
            {
                return dal.UpdateUS_RJBBMX(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据GUID删除一条软件明细信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUS_RJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_RJBBMX(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        public List<UpdateFile> GetUpdateFiles(string localAppVersion)
        {
            try
            {
                List<Mibeto.KJPT.Entity.US_RJBBMXEntity> listFiles = QueryUS_RJBBMXAll();
                // A null from the DAL yields an empty list, not null.
                if (listFiles == null)
                {
                    return new List<UpdateFile>();
                }
                List<UpdateFile> list = new List<UpdateFile>();
                foreach (Mibeto.KJPT.Entity.US_RJBBMXEntity p in listFiles)
                {
                    // BBH and localAppVersion are compared as strings with string.Compare, which
                    // is culture-sensitive: with local "1.0", rows at "1.1" and "1.2" qualify
                    // while "1.0" does not; a null localAppVersion lets every row with a non-null
                    // BBH qualify.
                    if (string.Compare(p.BBH, localAppVersion) > 0)
                    {
                        UpdateFile file = new UpdateFile()
                        {
                            FileID = p.ZJ,
                            FileName = p.BBWJM,
                            FilePath = p.BBLJ,
                            FileVersion = p.BBH,
                            MD5Code = p.MD5CODE,
                            ServerFilePath = p.FWQBBLJ
                        };
                        // The length is read from the file on the disk of the machine running this
                        // code, at ServerFilePath plus a backslash plus the file name;
                        // FileInfo.Length throws FileNotFoundException when the file is absent,
                        // which aborts the whole list.
                        FileInfo info = new FileInfo(file.ServerFilePath + "\\" + file.FileName);
                        file.FileLength = info.Length;
                        list.Add(file);
                    }
                }
                //同一个文件的处理办法。
                List<UpdateFile> newlist = new List<UpdateFile>();
                list.Distinct(new UpdateFileCompare());
                foreach (UpdateFile item in list)
                {
                    List<UpdateFile> templist = list.Where(c => c.FileID == item.FileID).ToList();
                    templist = templist.OrderBy(c => c.FileVersion).ToList();
                    if (!newlist.Any(c => c.FileID == item.FileID))
                    {
                        newlist.Add(templist.Last());
                    }
                }
                return newlist;
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }

    public class UpdateFileCompare : IEqualityComparer<UpdateFile>
    {
        public bool Equals(UpdateFile x, UpdateFile y)
        {
            // Two entries are equal when FilePath followed by FileName gives the same text; +
            // treats a null part as empty, and GetHashCode hashes that same concatenation so equal
            // entries hash alike.
            if (x.FilePath + x.FileName == y.FilePath + y.FileName)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int GetHashCode(UpdateFile obj)
        {
            return (obj.FilePath + obj.FileName).GetHashCode();
        }
    }
}
