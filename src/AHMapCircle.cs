/*
 * Draws each range circle that the mod hands in as a ring in the map's XZ plane.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AntennaHelperNext
{
    public static class AHMapCircle
    {
        public static readonly List<(Vector3 center, float radius)> Circles = new();

        public static void Render()
        {
            foreach (var (center, radius) in Circles)
            {
                GL.Begin(GL.LINE_STRIP);
                for (int i = 0; i <= 64; i++)
                {
                    float angle = 2 * MathF.PI * i / 64;
                    GL.Vertex3(center.x + radius * MathF.Cos(angle), center.y, center.z + radius * MathF.Sin(angle));
                }
                GL.End();
            }
        }
    }
}
