/*
 * One queued operation: its entity, SQL translator, operation kind and a callback taking an
 * object.
 */
using System;

namespace SOLRETOR.ERP.DataAccess.CustomORM.Internal
{
    class ExecuteQueryItem
    {
        internal object Entity { get; set; }
        internal IQueryTranslator Translator { get; set; }
        internal ExecuteQueryType QueryType { get; set; }
        internal Action<object> After { get; set; }
    }
}
