/*
 * Gives typed access to master tables registered through AddLoader, plus name-based listing of
 * records. NotFoundCallback receives a record type and a long that matches the type of
 * IMasterRecord.Id.
 */
namespace Talvoro.Shared.Master
{
    using System;

    public interface IMasterdataAccessor
    {
        MasterTable<T> Get<T>() where T : class, IMasterRecord, new();

        void AddLoader<T>() where T : class, IMasterRecord, new();

        Action<Type, long> NotFoundCallback { get; set; }

        string[] GetRecordTypeNames();

        IMasterRecord[] GetRecords(string recordTypeName);
    }
}
