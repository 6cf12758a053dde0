/*
 * Static fields, so one set of paths and one password is shared across the whole process.
 */
namespace MINERO {
    public class PassValue
    {
        //主数据库文件
        public static string Path;
        //题库文件
        public static string 题库;
        //题库密码
        public static string DataMima;
    }

}
