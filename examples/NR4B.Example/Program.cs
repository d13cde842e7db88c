using System;
using NR4B;

// Turns a point by an orientation given as Euler angles in degrees, and reads the angles back.
PointS point = new PointS(1f, 2f, 0.5f);
QuaternionS orientation = QuaternionS.FromEulerDg(30f, 45f, 90f);
PointS rotated = new PointS(orientation.Rotate(point));

orientation.ToEulerDg(out float roll, out float pitch, out float yaw, EulerSequences.ZYX);
Console.WriteLine($"point:       {point}");
Console.WriteLine($"orientation: {orientation} (w x y z)");
Console.WriteLine($"rotated:     {rotated}");
Console.WriteLine($"Euler (ZYX): roll {roll:F1}, pitch {pitch:F1}, yaw {yaw:F1} degrees");
Console.WriteLine($"distance:    {point.DistanceTo(rotated):F4}");
