/// <summary>
/// Names the sounds that ManagerSound's play, pause and resume calls take.
/// </summary>
public enum Sounds {
  Click,
  Win,
  Lose
}
