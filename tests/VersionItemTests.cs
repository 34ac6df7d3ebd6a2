/*
 * Checks the version item as a property grid sees it: an unset item shows its placeholder values
 * under its display names. It also checks that IVBaseItem declares the same public properties, by
 * name and type, as VersionItemClass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VersionItem;
using Xunit;

public class VersionItemTests
{
    [Fact]
    public void PropertyGridShowsAnUnsetItemUnderItsDisplayNamesWithItsPlaceholders()
    {
        // Taken before construction, so the default date can be bounded between this and the later
        // DateTime.Now.
        var before = DateTime.Now;
        var item = new VersionItemClass();
        item.HisItems.Add(new VersionItemClass { VersionNum = "1.0.0" });

        var shown = TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>()
            .ToDictionary(p => p.DisplayName, p => p.GetValue(item));

        Assert.Equal("未知", shown["版本号"]);
        Assert.Equal("未知", shown["更新说明"]);
        Assert.Equal("示例仪表有限公司", shown["版权所有"]);
        foreach (var name in new[] { "程序名称", "应用程序", "程序目录", "标识符" })
            Assert.Equal("", shown[name]);
        Assert.InRange((DateTime)shown["版本日期"], before, DateTime.Now);
        // HisItems is looked up under its property name, since that is the display name it shows
        // under.
        Assert.Equal("1.0.0", Assert.Single((List<IVBaseItem>)shown["HisItems"]).VersionNum);
    }

    [Fact]
    public void BaseItemMirrorsEveryPublicPropertyOfTheClass()
    {
        Assert.Equal(
            typeof(VersionItemClass).GetProperties().Select(p => (p.Name, p.PropertyType)).OrderBy(p => p.Name),
            typeof(IVBaseItem).GetProperties().Select(p => (p.Name, p.PropertyType)).OrderBy(p => p.Name));
    }
}
