/*
 * Reads a background URL and then optional items from the command line, printing each field or
 * element the collections report through their events; it returns 1 for no arguments or a rejected
 * URL.
 */
using System;
using DordeFen;

if (args.Length == 0)
{
	Console.WriteLine("usage: JalroVia.NET.Example <background-url> [id=value | element-id]...");
	return 1;
}

BackgroundOptions background;
try
{
	background = new BackgroundOptions(args[0]);
}
catch (UriFormatException ex)
{
	Console.WriteLine(ex.Message);
	return 1;
}
Console.WriteLine("background: " + background.URL1);

FormFieldCollection fields = new FormFieldCollection();
ElementCollection elements = new ElementCollection();
fields.FieldAdded += (sender, e) => Console.WriteLine("field: " + e.Field);
elements.ElementAdded += (sender, e) => Console.WriteLine("hide: " + e.Element);

for (int i = 1; i < args.Length; i++)
{
	int split = args[i].IndexOf('=');
	// Splits at the first '=': "name=Bob" becomes field "name" with value "Bob", while a leading
	// '=' such as "=x" is treated as an element id.
	if (split > 0)
	{
		fields.Add(new FormField(args[i].Substring(0, split), args[i].Substring(split + 1)));
	}
	else
	{
		elements.Add(new Element(args[i]));
	}
}
return 0;
