using System.Diagnostics.CodeAnalysis;
#warning Using SuppressMessage attribute in Visual Studio leads to an incorrect message printed in Error List. Use #pragma instead.
[assembly: SuppressMessage("Style", "RCS1025:Use implicit/explicit object creation based on preference.", Scope = "type", Target = "AssemblyHook.cs", Justification = "<Pending>")]
