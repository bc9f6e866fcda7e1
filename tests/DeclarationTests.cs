using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace CodeSense.Tests
{
	public class DeclarationTests
	{
		// A ComImport class forwards each call by the DispId on its own member, so a member whose
		// DispId or parameters differ from the interface's silently calls another member of the control.
		[Fact]
		public void EveryComImportClassMemberMatchesTheInterfaceMemberItImplements()
		{
			var classes = typeof(CodeSenseClass).Assembly.GetTypes().Where(t => t.IsClass && t.IsImport).ToList();
			Assert.Equal(8, classes.Count);
			var mismatches =
				from cls in classes
				from iface in cls.GetInterfaces()
				let map = cls.GetInterfaceMap(iface)
				from i in Enumerable.Range(0, map.InterfaceMethods.Length)
				let declared = map.InterfaceMethods[i]
				let target = map.TargetMethods[i]
				where target.DeclaringType != cls || DispId(declared) != DispId(target) || declared.ReturnType != target.ReturnType
					|| !declared.GetParameters().Select(p => p.ParameterType).SequenceEqual(target.GetParameters().Select(p => p.ParameterType))
				select cls.Name + "." + target.Name + " for " + iface.Name + "." + declared.Name;
			Assert.Empty(mismatches);
		}

		static int? DispId(MethodInfo method)
		{
			var attribute = (DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute));
			return attribute == null ? (int?)null : attribute.Value;
		}
	}
}
