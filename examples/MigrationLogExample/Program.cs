// Adds two MigrationLog entries, reads one back by its key, updates it, lists all records and deletes one,
// against the database that the README sets up.
using System;
using Welririx.Core;
using Welririx.Core.Migration;

// Prints "success" or the severity, code and message; IsSuccess holds only for the Success
// severity.
static void Show(string what, Result r)
{
    Console.WriteLine($"{what}: {(r.IsSuccess ? "success" : $"{r.Severity} {r.Code}: {r.Message}")}");
}

var first = new MigrationLog { Item = "Create table ORDERS", Version = "1.0", ResultCode = "0", ResultSeverity = "Success", ResultDescription = "Table created." };
Show("Add first", first.Add());
var second = new MigrationLog { Item = "Add column ORDERS.NOTE", Version = "1.1", ResultCode = "0", ResultSeverity = "Success" };
Show("Add second", second.Add());
// AddInternal fills an empty key from the sequence that the key column's RefTable names and stores
// it, so these print the new keys.
Console.WriteLine($"Keys: {first.MigrationLogKey}, {second.MigrationLogKey}");

// Only the key is set and LoadByKey is not called; Component.CanAutoLoad permits a load in exactly
// this state.
var read = new MigrationLog { MigrationLogKey = first.MigrationLogKey };
Console.WriteLine($"Read {read.MigrationLogKey}: {read.Item}, version {read.Version}, result {read.ResultCode} {read.ResultSeverity}, added {read.GetDataValue("ADDDTTM")}");

read.ResultCode = "1";
read.ResultSeverity = "Warning";
Show("Update", read.Update());

var all = new MigrationLogCollection();
Show("Load all", all.Load());
foreach (MigrationLog log in all)
    Console.WriteLine($"  {log.MigrationLogKey}: {log.Item} ({log.Version}) {log.ResultCode} {log.ResultSeverity}");

Show("Delete second", second.Delete());
// With the row gone, LoadByKey returns the not-found result, and its message is printed.
Console.WriteLine($"Read {second.MigrationLogKey} after delete: {new MigrationLog { MigrationLogKey = second.MigrationLogKey }.LoadByKey().Message}");
