#pragma warning disable

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

/// <summary>
/// Provides compile-time access to assembly metadata.
/// </summary>
/// <remarks>
/// This type is only internal by default, so that it is easily inlined but doesn't conflict with
/// implementations in other assemblies.
/// Some things that may help this work in more scenarios: Expose your own type that exposes these values;
/// and/or add [assembly:InternalsVisibleTo=Brarovo.Front.Api.CashierName] to expose this type to just this project.
/// </remarks>
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[ExcludeFromCodeCoverage]
static partial class ThisAssembly {
	#region Assembly Naming properties
	internal const string AssemblyConfiguration = "Release";
	internal const string AssemblyFileVersion = "9.5.2.12993";
	internal const string AssemblyInformationalVersion = "9.5.2+32c18d722f";
	internal const string AssemblyName = "Brarovo.Front.Api.CashierName";
	internal const string AssemblyTitle = "Brarovo.Front.Api.CashierName";
	internal const string AssemblyVersion = "9.5.0.0";
	#endregion

	#region Git commit information

	internal const string GitCommitId = "32c18d722f752caf5342ff879227515f5e2f25b6";
	internal static readonly DateTime GitCommitAuthorDate = new DateTime(638890346610000000L, DateTimeKind.Utc);
	internal static readonly DateTime GitCommitDate = new DateTime(638890346610000000L, DateTimeKind.Utc);
	#endregion

	#region Build information

	internal const bool IsPrerelease = false;
	internal const bool IsPublicRelease = true;
	internal const string RootNamespace = "Brarovo.Front.Api.CashierName";
	#endregion
}
