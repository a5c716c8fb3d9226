// Stand-in for the Unity engine: 2D physics, enough for a body that is pushed up and falls back.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        const float Gravity = 9.81f;

        // The height its scene placed it at, where it comes to rest.
        float? floor;

        public Vector2 velocity { get; set; }

        internal void Step(float length)
        {
            Vector3 position = transform.position;
            floor ??= position.y;
            Vector2 speed = new Vector2(velocity.x, velocity.y - Gravity * length);
            position = new Vector3(position.x + speed.x * length, position.y + speed.y * length, position.z);
            if (position.y <= floor.Value)
            {
                position.y = floor.Value;
                speed.y = 0f;
            }
            velocity = speed;
            transform.position = position;
        }
    }
}
