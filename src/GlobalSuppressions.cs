using System.Diagnostics.CodeAnalysis;

[assembly: SuppressMessage("Globalization", "CA1303:请不要将文本作为本地化参数传递", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Style", "IDE0063:使用简单的 \"using\" 语句", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Style", "IDE0060:删除未使用的参数", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Globalization", "CA1305:指定 IFormatProvider", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Style", "IDE0090:使用 \"new(...)\"", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Design", "CA1031:不捕获常规异常类型", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Maintainability", "CA1502:避免使用过多的复杂性", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Design", "CA1062:验证公共方法的参数", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Maintainability", "CA1508:避免使用无法访问的条件", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Style", "IDE0037:使用推断成员名", Justification = "<挂起>", Scope = "module")]
[assembly: SuppressMessage("Style", "IDE0038:使用模式匹配", Justification = "<挂起>", Scope = "module")]
