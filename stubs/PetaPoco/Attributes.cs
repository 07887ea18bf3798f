// Replacement of the PetaPoco library, written for this project from the program's calls
// (fdDatabase.cs and the mapped classes FD_Solution, FD_Cluster, FD_Station, FD_Module, FD_Device,
// FD_InOut). Mapping attributes: only mapped properties count; public fields are never mapped.
using System;

namespace PetaPoco
{
    /// <summary>Table a class is stored in.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName) { Value = tableName; }
        public string Value { get; }
    }

    /// <summary>Primary key column of a class. The program's keys are its own Guids (AutoIncrement = false).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string primaryKey) { Value = primaryKey; }
        public string Value { get; }
        public bool AutoIncrement { get; set; }
    }

    /// <summary>Column a property is stored in.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>Property that is not stored.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute { }

    /// <summary>Converts a property's value on its way to the database and back.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ValueConverterAttribute : Attribute
    {
        public abstract object ConvertToDb(object value);
        public abstract object ConvertFromDb(object value);
    }
}
