/*
 * Moves the player to a city: the id form posts the move and returns actionDone's text, which is a
 * server message or a fixed success text.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【操作动作：前往城市】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionCity(string city_id)
        {
            return actionDone(DataGamePost.getCity(city_id));
        }

        //【操作动作：回到城市】back to the city chosen in the auto-task settings.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionCity()
        {
            return actionCity(DataGameUser.AutoTask.Set.City.set_city_id);
        }
    }
}
