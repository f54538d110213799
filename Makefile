MCS = mcs -sdk:4.8 -r:System.Windows.Forms

itsidebar.exe: src/*.cs
	$(MCS) -t:winexe -r:System.Drawing -r:System.Management -out:$@ $^

test: itsidebar.exe
	$(MCS) -r:$< -out:tests.exe tests/*.cs
	xvfb-run -a mono tests.exe
