using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Markup;

//
// 有关程序集的一般信息由以下
// 控制。更改这些特性值可修改
// 与程序集关联的信息。
//
[assembly: AssemblyTitle("ObsaTix")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Syberen corp.")]
[assembly: AssemblyProduct("ObsaTix")]
[assembly: AssemblyCopyright("Copyright © Syberen corp.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//将 ComVisible 设置为 false 将使此程序集中的类型
//对 COM 组件不可见。如果需要从 COM 访问此程序集中的类型，
//请将此类型的 ComVisible 属性设置为 true。
[assembly: ComVisible(false)]

//如果此项目向 COM 公开，则下列 GUID 用于类型库的 ID
[assembly: Guid("f53cfa18-8f67-45d5-bc03-6f747f120d63")]

//
// 程序集的版本信息由下面四个值组成:
//
//      主版本
//      次版本
//      内部版本号
//      修订号
//
[assembly: AssemblyVersion("3.1.0.0")]
[assembly: NeutralResourcesLanguageAttribute("ja")]
[assembly: XmlnsPrefix("http://schemas.syberen.example/DiagramControl/2012/Generic", "idg-generic-sys")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.Button")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.Graphics")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.Line")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.Linker")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.Menu")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic", "ObsaTix.Control.TextBox")]
[assembly: XmlnsPrefix("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "idg-generic-sys-color")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.Button")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.Graphics")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.Line")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.Linker")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.Menu")]
[assembly: XmlnsDefinition("http://schemas.syberen.example/DiagramControl/2012/Generic/Color", "ObsaTix.Control.TextBox")]
