/*
 * Defines five data kinds, implicitly numbered 0 through 4.
 */
using System.Data;

namespace JalvaTia.Lambda.Print
{
    public enum DataKind {
        基本情報,
        データベース,
        非データベース,
        DataSet,
        XML
    }
}
