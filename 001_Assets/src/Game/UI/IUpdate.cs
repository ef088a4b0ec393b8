/// <summary>A thing advanced once a frame (GameAlertManager.RegisterUpdate) until End turns true.</summary>
public interface IUpdate
{
    bool End { get; set; }

    void Update(float deltaTime);
}
