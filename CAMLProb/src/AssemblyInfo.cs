using System.Reflection;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("")] 

[assembly: AssemblyDescription("")] 

[assembly: AssemblyConfiguration("")] 

[assembly: AssemblyCompany("")] 

[assembly: AssemblyProduct("")] 

[assembly: AssemblyCopyright("")] 

[assembly: AssemblyTrademark("")] 

[assembly: AssemblyCulture("")] 

// (*) Specifying a build and revision number can either be done manually, or
// by using the '*' as shown below:

[assembly: AssemblyVersion("1.0.*")] 
