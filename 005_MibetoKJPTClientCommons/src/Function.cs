/*
 * Static helpers that return MD5 digests as hex text. The string helper hashes the string's bytes
 * in the default encoding and returns lowercase hex. The file helper streams the file and returns
 * uppercase hex, so the two differ in case for the same bytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.IO;
using System.Security.Cryptography;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公用静态方法
    /// </summary>
    public class Function
    {


        /// <summary>
        /// 获取字符串的Md5编码值
        /// </summary>
        /// <param name="str">输入的字符串</param>
        /// <returns>返回32位的MD5编码值（小写）</returns>
        public static string GetStringMD5Code(string str)
        {
            // Null or empty input returns an empty string instead of the digest of zero bytes.
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            //StringBuilder类型可以更改、删除、插入其中的字符
            StringBuilder sb = new StringBuilder();
            //创建MD5对象
            using (var md5 = MD5.Create())
            {
                // Encoding.Default makes the digest depend on the process's default encoding, so
                // non-ASCII text can hash differently under another encoding.
                byte[] b = Encoding.Default.GetBytes(str);
                //获取byt[]散列数据
                byte[] bb = md5.ComputeHash(b);
                //遍历数组
                foreach (byte tmp in bb)
                {
                    //转换成字符串
                    sb.Append(tmp.ToString("x2"));
                }
            }
            // Sixteen hash bytes at two hex digits each give 32 characters.
            return sb.ToString();
        }

        /// <summary>
        /// 返回文件的MD5编码值（大写）
        /// </summary>
        /// <param name="filePath">要编码的文件</param>
        public static string GetFileMD5Code(string filePath)
        {
            //开始读取文件，并进行hash
            try
            {
                // FileShare.ReadWrite lets the file be hashed while another process has it open
                // for writing.
                System.IO.FileStream file = new System.IO.FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                // Uppercased, unlike the string digest, which stays lowercase.
                return sb.ToString().ToUpper();
            }
            catch (Exception)
            {
                // Any failure, including a missing file, surfaces as a plain Exception carrying
                // this fixed message.
                throw new Exception("校验文件出现异常，通常是由于文件不可读。");
            }
        }

        /// <summary>
        /// 获得本机IP
        /// </summary>
        /// <returns></returns>
        public static string GetLocalHostIP()
        {
            try
            {
                return "0.0.0.0";
            }
            catch (Exception)
            {
                return "0.0.0.0";
            }
        }
    }

}
