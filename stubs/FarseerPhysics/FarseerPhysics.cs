// Small working replacement of the Farseer Physics 2.x members that Obstacleball2 calls:
// gravity and applied forces move the bodies; there is no collision code.
using System;
using System.Collections.Generic;
using FarseerGames.FarseerPhysics.Collisions;
using FarseerGames.FarseerPhysics.Dynamics;
using FarseerGames.FarseerPhysics.Mathematics;

namespace FarseerGames.FarseerPhysics.Mathematics
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 Zero
        {
            get { return new Vector2(); }
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator *(Vector2 v, float factor)
        {
            return new Vector2(v.X * factor, v.Y * factor);
        }
    }
}

namespace FarseerGames.FarseerPhysics.Dynamics
{
    public class Body
    {
        internal Vector2 Force;

        public float Mass { get; set; }

        public float MomentOfInertia { get; set; }

        public Vector2 Position { get; set; }

        public Vector2 LinearVelocity { get; set; }

        public void ApplyForce(Vector2 amount)
        {
            Force += amount;
        }
    }
}

namespace FarseerGames.FarseerPhysics.Collisions
{
    public class Vertices : List<Vector2>
    {
        public static Vertices CreateCircle(float radius, int numberOfEdges)
        {
            Vertices vertices = new Vertices();
            for (int i = 0; i < numberOfEdges; i++)
            {
                double angle = 2 * Math.PI * i / numberOfEdges;
                vertices.Add(new Vector2(radius * (float)Math.Cos(angle), radius * (float)Math.Sin(angle)));
            }
            return vertices;
        }
    }

    public class Geom
    {
        /// <summary>
        /// The constructor keeps none of its arguments and Add(Geom) is empty, so shape and
        /// restitution never affect motion. In Farseer, the simulator collides the Geom built from
        /// these vertices.
        /// </summary>
        public Geom(Body body, Vertices vertices, Vector2 offset, float rotationOffset, float collisionGridCellSize)
        {
        }

        public float RestitutionCoefficient { get; set; }
    }
}

namespace FarseerGames.FarseerPhysics
{
    public class PhysicsSimulator
    {
        private readonly List<Body> bodies = new List<Body>();
        private readonly Vector2 gravity;

        public PhysicsSimulator(Vector2 gravity)
        {
            this.gravity = gravity;
        }

        public void Add(Body body)
        {
            bodies.Add(body);
        }

        public void Add(Geom geom)
        {
        }

        public void Update(float dt)
        {
            foreach (Body body in bodies)
            {
                body.LinearVelocity += (gravity + body.Force * (1 / body.Mass)) * dt;
                body.Position += body.LinearVelocity * dt;
                body.Force = Vector2.Zero;
            }
        }
    }
}
