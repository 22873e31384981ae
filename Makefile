all:
	mcs -r:System.Windows.Forms -out:game.exe src/*.cs stubs/*.cs
	test "$$(printf 'A\nP\nP\nkill\nP\n' | mono game.exe | uniq -c)" = '      3 m_m_saxplayer_01 1000'
