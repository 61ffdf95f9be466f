/*
 * Identifies the running runtime by checking, case-insensitively, whether the full name of the
 * assembly defining Int32 ends with a fixed marker; each method tests one marker.
 */
using System;
using System.Reflection;

public sealed class RuntimeChecks {

	public static bool IsFrameworkRuntime() {
		Assembly asm = typeof(global::System.Int32).Assembly;
		if ((asm != null)) {
			if ((asm.FullName.ToUpper().EndsWith("MDKEDDI394E8F54"))) {
				return true;
			}
		}
		return false;
	}

	public static bool IsAlternateRuntime() {
		Assembly asm = typeof(global::System.Int32).Assembly;
		if ((asm != null)) {
			if ((asm.FullName.ToUpper().EndsWith("MDKEDDI295E0F088"))) {
				return true;
			}
		}
		return false;
	}
}
