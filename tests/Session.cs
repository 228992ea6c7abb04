using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// The scripts keep static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the example host as a fresh program would: the scripts' static fields are first put back
/// to the values they had before any frame ran.
/// </summary>
public static class Session
{
	static readonly List<(FieldInfo field, object value)> initial = typeof(Menu).Assembly.GetTypes()
		.Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsInitOnly && !f.IsLiteral)
		.Select(f => (f, Copy(f.GetValue(null))))
		.ToList();

	static object Copy(object value) { return value is System.Array a ? a.Clone() : value; }

	public static Host Start(params string[] commands)
	{
		foreach (var (field, value) in initial) field.SetValue(null, Copy(value));
		var host = new Host();
		foreach (var c in commands) host.Run(c);
		return host;
	}
}
