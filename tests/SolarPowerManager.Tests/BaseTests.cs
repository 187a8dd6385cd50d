using System;
using System.IO;
using SolarPowerManager.Base;
using Xunit;

namespace SolarPowerManager.Tests
{
	public class BaseTests
	{
		[Fact]
		public void CsvTextLoadsAsUtf8WhenTheEncodingNameIsEmptyOrUnknown()
		{
			foreach (string name in new string[] { "", "no-such-encoding" }) {
				ClassCSV csv = new ClassCSV();
				csv.Encoding = name;
				csv.LoadString("2014/04/01,晴\n");
				Assert.Equal(new string[] { "2014/04/01", "晴" }, csv.Lines[0]);
			}
		}

		[Fact]
		public void XmlEditsReachTheNodesTheyName()
		{
			ClassXML xml = new ClassXML();
			xml.LoadString("<config><systemInfo name=\"a\" memo=\"b\" /></config>");
			xml.SetSelectValueBool("/config/systemInfo/@name", true);
			Assert.True(xml.Updated);
			Assert.Null(xml.GetParentNode(xml.GetRootElement()));
			Assert.Equal("/config/systemInfo/@memo", xml.GetXPath(xml.GetSelectNode("/config/systemInfo/@memo")));
			Assert.Equal("systemInfo", xml.RemoveSelectNode("/config/systemInfo/@memo").Name);
			Assert.False(xml.ExistSelectNode("/config/systemInfo/@memo"));

			xml = new ClassXML();
			xml.LoadString("<p:config xmlns:p=\"urn:p\" />");
			xml.AddNamespace("p", "urn:p");
			Assert.True(xml.MakeSelectPath("/p:config/p:trial/p:use", "x"));
			Assert.Equal("x", xml.GetSelectValueString("/p:config/p:trial/p:use", ""));
		}

		[Fact]
		public void XmlFilesKeepTheirSchemasRootsAndContent()
		{
			string dir = Path.Combine(Path.GetTempPath(), "spm-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string two = Path.Combine(dir, "two.xml");
			File.WriteAllText(two, "<r xmlns=\"urn:a\" xmlns:b=\"urn:b\"><x>1</x><b:y>2</b:y></r>");
			Assert.True(ClassXML.MakeSchemaFile(two, Path.Combine(dir, "two.xsd")));
			new ClassXML().LoadFile(two, Path.Combine(dir, "two.xsd"));

			string good = Path.Combine(dir, "good.xml");
			string bad = Path.Combine(dir, "bad.xml");
			File.WriteAllText(good, "<r><x>1</x></r>");
			File.WriteAllText(bad, "<r><x>q</x></r>");
			Assert.True(ClassXML.MakeSchemaFile(good, Path.Combine(dir, "r.xsd")));
			ClassXML xml = new ClassXML();
			xml.LoadFile(good, Path.Combine(dir, "r.xsd"));
			Assert.ThrowsAny<Exception>(() => xml.LoadFile(bad, Path.Combine(dir, "r.xsd")));
			xml.Save();
			Assert.Contains("<x>1</x>", File.ReadAllText(good));

			ClassXML structure = new ClassXML();
			structure.LoadString("<structure />");
			ClassXML first = new ClassXML();
			first.LoadString("<config />");
			ClassXML second = new ClassXML();
			second.LoadString("<other />");
			string message;
			Assert.True(ClassXML.MergeAddStructure(ref structure, structure.GetRootElement(), first.GetRootElement(), 0, out message));
			Assert.False(ClassXML.MergeAddStructure(ref structure, structure.GetRootElement(), second.GetRootElement(), 0, out message));
		}
	}
}
