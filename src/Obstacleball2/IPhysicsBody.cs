/*
 * Pairs a Farseer body and geometry with an Update that syncs the visual to the body.
 */
using FarseerGames.FarseerPhysics.Collisions;
using FarseerGames.FarseerPhysics.Dynamics;
namespace Obstacleball2 {
    public interface IPhysicsBody {
        Body Body { get; set; }
        Geom BodyGeometry { get; set; }

        void Update();
    }
}
