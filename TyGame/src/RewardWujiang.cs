// A hero reward of an activity: pawn id, level and advance (jinjie).
public class RewardWujiang
{
    public int ID;
    public int Level;
    public int Jinjie;
}
