/*
 * Runs the registry through one sample session: one object is stored under a name and another
 * under an integer handle, a waypoint wrapper is filled with scalar, array and nested values, and
 * each value is read back and printed, ending with two static conversions.
 */
using System;
using OffshoreReg;

var registry = ObjectRegistry.Instance;

registry.addNamedObject("Log of the day", "Logbook");
int handle = registry.addHandleForObject(new Uri("file:///routes/harbour.gpx"));
Console.WriteLine($"named 'Logbook': {registry.objectForName("Logbook")}");
Console.WriteLine($"handle {handle}: {registry.objectForHandle(handle)}");

IObjectWrapper waypoint = registry.createObject();
waypoint.setString("name", "Harbour entrance");
waypoint.setDouble("latitude", 54.3233);
waypoint.setLong("depth", 12);
waypoint.setBool("lit", true);
waypoint.setStrings("tags", new[] { "buoy", "red" });

IObjectWrapper position = registry.createObject();
position.setString("datum", "WGS84");
// The nested wrapper is stored as a value under "position" and comes back through
// getObjectWrapper, so its fields can be read one level down.
waypoint.setObject("position", position);

Console.WriteLine($"name: {waypoint.getString("name")}");
Console.WriteLine($"latitude: {waypoint.getDouble("latitude")}");
Console.WriteLine($"depth: {waypoint.getLong("depth")}");
Console.WriteLine($"lit: {waypoint.getBool("lit")}");
Console.WriteLine($"tags: {string.Join(", ", waypoint.getStrings("tags"))}");
Console.WriteLine($"datum: {waypoint.getObjectWrapper("position").getString("datum")}");
Console.WriteLine($"depth as text: {ObjectRegistry.castString(waypoint.getObject("depth"))}");
Console.WriteLine($"\"3.5\" as double: {ObjectRegistry.castDouble("3.5")}");
